/*
 * Covers the database calls behind customer notifications: it reads notification and SMS data and
 * pending requests, and it marks notifications done and logs what was sent. Each method makes one
 * procedure call and returns either the DataSet or the bool from ExecuteNonQuery, except
 * GetReportData, which returns the scalar as a string.
 */
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class Notifications : DatabaseAccess
    {
        /// <summary>
        /// includeNotified is passed to the procedure as the IncludeNotified parameter and decides
        /// nothing in this code.
        /// </summary>
        public DataSet GetNotificationData(int OFF_Id, int NOR_Id, bool includeNotified)
        {
            return ExecuteDataSet("k2_sw_not_get_notification_data",
                                 "OFF_Id", OFF_Id,
                                 "NOR_Id", NOR_Id,
                                 "IncludeNotified", includeNotified
                                 );
        }

        public DataSet GetVehicleScanNotificationData(int OFF_Id, int VSC_Id)
        {
            return ExecuteDataSet("k2_sw_not_get_vehicle_scan_notification_data",
                "OFF_Id", OFF_Id,
                "VSC_Id", VSC_Id);
        }

        public bool SetNotificationComplete(int OFF_Id, int NOR_Id)
        {
            return ExecuteNonQuery("k2_sw_not_set_notification_complete",
                                 "OFF_Id", OFF_Id,
                                 "NOR_Id", NOR_Id
                                 );
        }

        /// <summary>
        /// Records the address that was notified, together with marking the vehicle scan
        /// notification done.
        /// </summary>
        public bool SetVehicleScanNotificationDone(int OFF_Id, int VSN_Id, string VSN_NotifiedAddress)
        {
            return ExecuteNonQuery("k2_sw_not_set_vehicle_scan_notification_done",
                                 "OFF_Id", OFF_Id,
                                 "VSN_Id", VSN_Id,
                                 "VSN_NotifiedAddress", VSN_NotifiedAddress
                                 );
        }

        /// <summary>
        /// Selects requests by delivery id and a status id, so one delivery can have different
        /// pending requests for each status.
        /// </summary>
        public DataSet GetPendingNotificationRequests(int OFF_Id, int DEL_Id, int DEL_STS_Id)
        {
            return ExecuteDataSet("k2_sw2_not_get_pending_notification_requests",
                                    "OFF_Id", OFF_Id,
                                    "DEL_Id", DEL_Id,
                                    "DEL_STS_Id", DEL_STS_Id);

        }

        public DataSet GetPendingPODNotificationRequestsByPod(int OFF_Id, int POD_Id)
        {
            return ExecuteDataSet("k2_sw2_not_get_pending_pod_notification_requests_by_pod",
                                    "OFF_Id", OFF_Id,
                                    "POD_Id", POD_Id);

        }

        public DataSet GetPendingQuerySetNotificationRequestsByQueryReply(int OFF_Id, int QUR_Id)
        {
            return ExecuteDataSet("k2_sw2_not_get_pending_by_query_reply",
                                    "OFF_Id", OFF_Id,
                                    "QUR_Id", QUR_Id);
        }


        public string GetReportData(int OFF_Id, int REP_Id)
        {
            // Calls ToString on the scalar directly, so the result is whatever text the returned
            // object converts to.
            return ExecuteScalar("k2_sw_not_get_report_data", "OFF_Id", OFF_Id, "REP_Id", REP_Id).ToString();
        }

        public DataSet GetSMSSettingData(int OFF_Id)
        {
            return ExecuteDataSet("k2_sw_not_get_sms_setting_data", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Always inserts with NOL_Id 0 and returns the bool from ExecuteNonQuery. MET_Id is cast
        /// to its int value before NullIfZeroOrEmpty, MPL_Id is wrapped too, and the dates and ids
        /// after it are passed as given.
        /// </summary>
        public bool SaveNotifactionLog(int OFF_Id, int? MPL_Id, MET_MessageType MET_Id, int REP_Id,
                                        int DEL_id, int? DEL_NOS_Id, string reciever, DateTime earliest,
                                        DateTime latest, DateTime? NOL_EstimatedPickupTime, DateTime? NOL_EstimatedDeliveryTime)
        {
            return ExecuteNonQuery("k2_nol_save", "OFF_Id", OFF_Id,
                                                "NOL_Id", 0,
                                                "NOL_MPL_Id", NullIfZeroOrEmpty(MPL_Id),
                                                "NOL_MET_Id", NullIfZeroOrEmpty((int)MET_Id),
                                                "NOL_REP_Id", REP_Id,
                                                "NOL_DEL_Id", DEL_id,
                                                "NOL_Receiver", reciever,
                                                "NOL_EarliestDeliveryDateTime", earliest,
                                                "NOL_LatestDeliveryDateTime", latest,
                                                "NOL_EstimatedPickupTime", NOL_EstimatedPickupTime,
                                                "NOL_EstimatedDeliveryTime", NOL_EstimatedDeliveryTime);
        }

        public DataSet GetNotificationLog(int OFF_Id, int DEL_Id)
        {
            return ExecuteDataSet("k2_nol_get_single",
                                    "OFF_Id", OFF_Id,
                                    "DEL_Id", DEL_Id
                                    );
        }

        public bool SetDeliveryNOS_Id(int OFF_Id, int DEL_Id, int NOS_Id)
        {
            // Stores a NOS_Id on a delivery and returns the bool from ExecuteNonQuery.
            return ExecuteNonQuery("k2_sw2_del_save_nos_id",
                                    "OFF_Id", OFF_Id,
                                    "DEL_Id", DEL_Id,
                                    "NOS_Id", NOS_Id
                                    );
        }

    }
}
