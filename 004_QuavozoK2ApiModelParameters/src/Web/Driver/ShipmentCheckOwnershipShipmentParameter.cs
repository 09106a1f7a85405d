
/*
 * Pairs an EMP_Id with a SHI_Id under one OFF_Id for an ownership check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Driver
{
    public class ShipmentCheckOwnershipShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
