/*
 * Holds OFF_Id and QUR_Id as plain settable ints, each 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsGetPendingQuerySetNotificationRequestsByQueryReplyParameter
    {
        public int OFF_Id { get; set; }
        public int QUR_Id { get; set; }
    }
}
