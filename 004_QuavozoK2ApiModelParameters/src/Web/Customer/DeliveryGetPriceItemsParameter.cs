
/*
 * Holds the three integer keys naming one delivery whose price items are fetched.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryGetPriceItemsParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
