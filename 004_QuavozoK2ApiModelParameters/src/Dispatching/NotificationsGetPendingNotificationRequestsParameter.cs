/*
 * Holds three ints, OFF_Id, DEL_Id and DEL_STS_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsGetPendingNotificationRequestsParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int DEL_STS_Id { get; set; }
    }
}
