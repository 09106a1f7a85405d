
/*
 * Holds the delivery keys and an integer rating; no range is enforced here.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryUpdateDeliveryRatingParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int DEL_Rating { get; set; }
    }
}
