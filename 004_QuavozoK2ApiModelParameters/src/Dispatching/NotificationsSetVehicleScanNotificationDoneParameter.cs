/*
 * Holds OFF_Id, VSN_Id and a VSN_NotifiedAddress string that stays null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsSetVehicleScanNotificationDoneParameter
    {
        public int OFF_Id { get; set; }
        public int VSN_Id { get; set; }
        public string VSN_NotifiedAddress { get; set; }
    }
}
