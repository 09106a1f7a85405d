/*
 * Holds OFF_Id and NOR_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsSetNotificationCompleteParameter
    {
        public int OFF_Id { get; set; }
        public int NOR_Id { get; set; }
    }
}
