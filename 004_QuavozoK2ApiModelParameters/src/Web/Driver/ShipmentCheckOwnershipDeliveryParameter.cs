
/*
 * Pairs an EMP_Id with a DEL_Id under one OFF_Id for an ownership check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Driver
{
    public class ShipmentCheckOwnershipDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
