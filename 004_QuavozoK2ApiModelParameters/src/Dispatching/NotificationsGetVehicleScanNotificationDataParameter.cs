/*
 * Holds OFF_Id and VSC_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsGetVehicleScanNotificationDataParameter
    {
        public int OFF_Id { get; set; }
        public int VSC_Id { get; set; }
    }
}
