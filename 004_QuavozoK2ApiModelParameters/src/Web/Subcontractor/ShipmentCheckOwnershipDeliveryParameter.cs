
/*
 * Pairs an SCO_Id with a DEL_Id under one OFF_Id for an ownership check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    public class ShipmentCheckOwnershipDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int SCO_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
