
/*
 * Holds the three integer keys that name the single delivery to fetch.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
