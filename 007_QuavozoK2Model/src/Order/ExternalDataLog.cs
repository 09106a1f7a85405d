/*
 * Combines one external data log entry with fields from a related record prefixed EDR. The log
 * side covers message type, transport, file name, message and package ids, retry and order counts,
 * import, error and warning flags and a timestamp; the EDR side adds a failed flag, handled and
 * create times and a count. Load reads all of them from one DataRow, so the query must join both
 * sources, and it does not call SetOriginalValues.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class ExternalDataLog : ModelBase
    {
        public int EDL_Id { get; set; }

        public int EDL_EDT_Id { get; set; }

        public int EDL_DEL_Id { get; set; }

        public int EDL_FSF_Id { get; set; }

        public int EDL_SYA_Id { get; set; }

        public int EDL_EDR_Id { get; set; }

        public int EDL_RetryCount { get; set; }

        public int EDL_OrderCount { get; set; }

        public string EDL_MessageType { get; set; }

        public string EDL_TransportName { get; set; }

        public string EDL_Filename { get; set; }

        public string EDL_MessageId { get; set; }

        public string EDL_PackageId { get; set; }

        public string EDL_Message { get; set; }

        public bool EDL_Import { get; set; }

        public bool EDL_Errors { get; set; }

        public bool EDL_Warnings { get; set; }

        public bool EDL_ResponseSent { get; set; }

        public DateTime EDL_Time { get; set; }

        public bool EDR_Failed { get; set; }

        public DateTime? EDR_HandledTime { get; set; }

        public DateTime? EDR_CreateTime { get; set; }

        public int EDR_Count { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDL_Id = (int)dr["EDL_Id"];
            // The five foreign ids go through Util.CheckForNullInteger into plain ints, so the
            // model has no int? to show a missing link.
            EDL_EDT_Id = Util.CheckForNullInteger(dr["EDL_EDT_Id"]);
            EDL_DEL_Id = Util.CheckForNullInteger(dr["EDL_DEL_Id"]);
            EDL_FSF_Id = Util.CheckForNullInteger(dr["EDL_FSF_Id"]);
            EDL_SYA_Id = Util.CheckForNullInteger(dr["EDL_SYA_Id"]);
            EDL_EDR_Id = Util.CheckForNullInteger(dr["EDL_EDR_Id"]);
            EDL_RetryCount = (int)dr["EDL_RetryCount"];
            EDL_OrderCount = (int)dr["EDL_OrderCount"];
            // Text columns use ToString, so DBNull becomes an empty string, including for
            // EDL_Message.
            EDL_MessageType = dr["EDL_MessageType"].ToString();
            EDL_TransportName = dr["EDL_TransportName"].ToString();
            EDL_Filename = dr["EDL_Filename"].ToString();
            EDL_MessageId = dr["EDL_MessageId"].ToString();
            EDL_PackageId = dr["EDL_PackageId"].ToString();
            EDL_Message = dr["EDL_Message"].ToString();
            EDL_Import = (bool)dr["EDL_Import"];
            EDL_Errors = (bool)dr["EDL_Errors"];
            EDL_Warnings = (bool)dr["EDL_Warnings"];
            EDL_ResponseSent = (bool)dr["EDL_ResponseSent"];
            EDL_Time = (DateTime)dr["EDL_Time"];
            // EDR_Failed and EDR_Count are cast directly, so the joined row must supply them even
            // when the handled and create times are null.
            EDR_Failed = (bool)dr["EDR_Failed"];
            EDR_HandledTime = Util.CheckForNullableDate(dr["EDR_HandledTime"]);
            EDR_CreateTime = Util.CheckForNullableDate(dr["EDR_CreateTime"]);
            EDR_Count = (int)dr["EDR_Count"];
        }
    }
}
