/*
 * Reads sync actions, filtered by a search mode and key, and pollers for an OFF_Id, building one
 * model per row of the first table. It also starts a resend of a sync action or a reimport of a
 * log entry through k2_esc_* procedures.
 */
using Quavozo.K2.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Settings.EdiSettings
{
    public class ExternalDataStatusCheck : DatabaseAccess
    {
        public List<ExternalDataStatusCheckSyncAction> GetSyncActions(int OFF_Id, string searchMode, string searchKey)
        {
            DataSet ds = ExecuteDataSet("k2_esc_get_sync_actions", "OFF_Id", OFF_Id, "SearchMode", searchMode, "SearchKey", searchKey);
            List<ExternalDataStatusCheckSyncAction> list = new List<ExternalDataStatusCheckSyncAction>();
            // No emptiness check is made, so the DataSet must contain at least one table, while an
            // empty table still gives an empty list.
            foreach (DataRow dw in ds.Tables[0].Rows)
            {
                list.Add(new ExternalDataStatusCheckSyncAction(dw));
            }
            return list;
        }

        public List<ExternalDataStatusCheckPoller> GetPollers(int OFF_Id)
        {
            DataSet ds = ExecuteDataSet("k2_esc_get_pollers", "OFF_Id", OFF_Id);
            List<ExternalDataStatusCheckPoller> list = new List<ExternalDataStatusCheckPoller>();
            foreach (DataRow dw in ds.Tables[0].Rows)
            {
                list.Add(new ExternalDataStatusCheckPoller(dw));
            }
            return list;
        }

        /// <summary>
        /// SYA_Id and EDL_Id are sent together, and the result is ExecuteNonQuery's bool.
        /// </summary>
        public bool ResendSyncAction(int OFF_Id, int SYA_Id, int EDL_Id)
        {
            return ExecuteNonQuery("k2_esc_resend_sync_action",
                "OFF_Id", OFF_Id,
                 "SYA_Id", SYA_Id,
                 "EDL_Id", EDL_Id);
        }

        /// <summary>
        /// USR_Id goes with the reimport request, and AllOrders is handed on unchanged for the
        /// procedure to act on.
        /// </summary>
        public bool ReimportExternalDataLog(int OFF_Id, int EDL_Id, int USR_Id, bool AllOrders)
        {
            return ExecuteNonQuery("k2_esc_reimport_external_data_log",
                "OFF_Id", OFF_Id,
                 "EDL_Id", EDL_Id,
                 "USR_Id", USR_Id,
                 "AllOrders", AllOrders);
        }
    }
}
