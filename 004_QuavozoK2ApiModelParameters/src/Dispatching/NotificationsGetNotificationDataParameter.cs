/*
 * Holds OFF_Id, NOR_Id and an includeNotified flag that is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsGetNotificationDataParameter
    {
        public int OFF_Id { get; set; }
        public int NOR_Id { get; set; }
        public bool includeNotified { get; set; }
    }
}
