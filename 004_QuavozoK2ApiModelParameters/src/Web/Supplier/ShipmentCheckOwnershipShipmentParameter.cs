
/*
 * Pairs a SUP_Id with a SHI_Id under one OFF_Id for an ownership check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class ShipmentCheckOwnershipShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
