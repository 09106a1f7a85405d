
/*
 * Holds the delivery keys and the comment text to store as its rating comment.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryUpdateDeliveryRatingCommentParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public string DEL_RatingComment { get; set; }
    }
}
