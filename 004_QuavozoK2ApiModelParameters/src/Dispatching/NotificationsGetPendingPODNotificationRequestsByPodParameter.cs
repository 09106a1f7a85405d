/*
 * Holds OFF_Id and POD_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsGetPendingPODNotificationRequestsByPodParameter
    {
        public int OFF_Id { get; set; }
        public int POD_Id { get; set; }
    }
}
