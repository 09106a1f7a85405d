/*
 * Holds three ints, OFF_Id, DEL_Id and NOS_Id, each 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsSetDeliveryNOS_IdParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int NOS_Id { get; set; }
    }
}
