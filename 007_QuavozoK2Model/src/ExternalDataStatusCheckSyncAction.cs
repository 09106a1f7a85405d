/*
 * Flattens one sync action row, together with columns from related records prefixed SSO, DEL, SSY
 * and EDL, into a single object. It can be loaded through the DataRow constructor or by calling
 * Load on an empty instance. Like the poller, it does not derive from ModelBase and carries its
 * own OFF_Id.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ExternalDataStatusCheckSyncAction
    {
        public int OFF_Id { get; set; }
        public int SYA_Id { get; set; }
        public int SYA_EMT_Id { get; set; }
        public int SYA_RetryCount { get; set; }
        public DateTime? SYA_LastRetry { get; set; }
        public DateTime? SYA_HandledTime { get; set; }
        public bool SYA_IsCopy { get; set; }
        public DateTime SSO_Date { get; set; }
        public int DEL_Id { get; set; }
        public string DEL_FreightBill { get; set; }
        public int DEL_CUS_Id { get; set; }
        public int SSY_EDT_Id { get; set; }
        public int EDL_Id { get; set; }

        /// <summary>
        /// The parameterless constructor leaves every field at its default, so Load must run before
        /// the values mean anything.
        /// </summary>
        public ExternalDataStatusCheckSyncAction()
        {
        }

        public ExternalDataStatusCheckSyncAction(DataRow dr)
        {
            Load(dr);
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SYA_Id = (int)dr["SYA_Id"];
            SYA_EMT_Id = (int)dr["SYA_EMT_Id"];
            // The retry count is cast directly, so its column must be non-null.
            SYA_RetryCount = (int)dr["SYA_RetryCount"];
            // Both timestamps go through the nullable date helper, matching their nullable
            // property types.
            SYA_LastRetry = Util.CheckForNullableDate(dr["SYA_LastRetry"]);
            SYA_HandledTime = Util.CheckForNullableDate(dr["SYA_HandledTime"]);
            SYA_IsCopy = (bool)dr["SYA_IsCopy"];
            SSO_Date = (DateTime)dr["SSO_Date"];
            DEL_Id = (int)dr["DEL_Id"];
            // ToString turns a DBNull freight bill into an empty string instead of throwing.
            DEL_FreightBill = dr["DEL_FreightBill"].ToString();
            DEL_CUS_Id = (int)dr["DEL_CUS_Id"];
            SSY_EDT_Id = (int)dr["SSY_EDT_Id"];
            // EDL_Id is a non-nullable int, so whatever the helper yields for a database null
            // arrives here as an int, not as null.
            EDL_Id = Util.CheckForNullInteger(dr["EDL_Id"]);
        }
    }
}
