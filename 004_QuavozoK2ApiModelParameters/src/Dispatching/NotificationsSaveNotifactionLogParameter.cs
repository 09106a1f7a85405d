/*
 * Holds OFF_Id, REP_Id, DEL_id, a MET_Id typed as MET_MessageType, a reciever string and
 * earliest/latest DateTime values. MPL_Id, DEL_NOS_Id and both NOL_ estimated times are nullable
 * and may stay null. The non-nullable dates read DateTime.MinValue when unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsSaveNotifactionLogParameter
    {
        public int OFF_Id { get; set; }
        public int? MPL_Id { get; set; }
        public Quavozo.K2.Model.Tables.MET_MessageType MET_Id { get; set; }
        public int REP_Id { get; set; }
        public int DEL_id { get; set; }
        public int? DEL_NOS_Id { get; set; }
        public string reciever { get; set; }
        public DateTime earliest { get; set; }
        public DateTime latest { get; set; }
        public DateTime? NOL_EstimatedPickupTime { get; set; }
        public DateTime? NOL_EstimatedDeliveryTime { get; set; }
    }
}
