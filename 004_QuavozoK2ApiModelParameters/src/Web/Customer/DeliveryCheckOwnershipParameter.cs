
/*
 * Pairs a CUS_Id with a DEL_Id under one OFF_Id for an ownership check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryCheckOwnershipParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
