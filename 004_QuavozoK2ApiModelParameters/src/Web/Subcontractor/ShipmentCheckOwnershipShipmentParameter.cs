
/*
 * Pairs an SCO_Id with a SHI_Id under one OFF_Id for an ownership check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    public class ShipmentCheckOwnershipShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int SCO_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
