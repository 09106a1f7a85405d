/*
 * Mirrors one external data log row, plus retry, handled and copy columns carried in the same
 * DataRow, as plain properties. Unlike the other classes here it does not derive from ModelBase
 * and declares OFF_Id itself. The DataRow constructor just runs Load, which casts the required
 * columns directly, reads the link ids and retry fields through Util helpers, and turns each text
 * column into a string with ToString.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;


namespace Quavozo.K2.Model
{
    public class ExternalDataLogRow
    {
        public int OFF_Id { get; set; }
        public int EDL_Id { get; set; }
        public int EDL_EDT_Id { get; set; }
        public int EDL_DEL_Id { get; set; }
        public int EDL_CUS_Id { get; set; }
        public int EDL_FSF_Id { get; set; }
        public int EDL_SYA_Id { get; set; }
        public int EDL_EDR_Id { get; set; }
        public int EDL_RetryCount { get; set; }
        public int EDL_OrderCount { get; set; }
        public String EDL_MessageType { get; set; }
        public String EDL_TransportName { get; set; }
        public String EDL_Filename { get; set; }
        public String EDL_MessageId { get; set; }
        public String EDL_InternalOrderId { get; set; }
        public String EDL_InternalOrderSubId { get; set; }
        public String EDL_ExternalOrderId { get; set; }
        public String EDL_ExternalOrderSubId { get; set; }
        public String EDL_FreightBillNumber { get; set; }
        public String EDL_PackageId { get; set; }
        public String EDL_Message { get; set; }
        public String EDL_CustomerCode { get; set; }
        public Boolean EDL_Import { get; set; }
        public Boolean EDL_Errors { get; set; }
        public Boolean EDL_Warnings { get; set; }
        public Boolean EDL_ResponseSent { get; set; }
        public DateTime EDL_Time { get; set; }
        public Boolean RetryFailed { get; set; }
        public DateTime? RetryHandledTime { get; set; }
        public DateTime? RetryCreateTime { get; set; }
        public int? RetryCount { get; set; }
        public Boolean Handled { get; set; }
        public Boolean? SYA_IsCopy { get; set; }

        /// <summary>
        /// Leaves every property at its default: strings null, numbers 0, flags false and nullables
        /// null.
        /// </summary>
        public ExternalDataLogRow()
        {

        }

        public ExternalDataLogRow(DataRow dr)
        {
            Load(dr);
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDL_Id = (int)dr["EDL_Id"];
            // The six link ids go through Util.CheckForNullInteger into non-nullable ints, while
            // the OFF and EDL ids and both counts are cast directly and must hold values.
            EDL_EDT_Id = Util.CheckForNullInteger(dr["EDL_EDT_Id"]);
            EDL_DEL_Id = Util.CheckForNullInteger(dr["EDL_DEL_Id"]);
            EDL_CUS_Id = Util.CheckForNullInteger(dr["EDL_CUS_Id"]);
            EDL_FSF_Id = Util.CheckForNullInteger(dr["EDL_FSF_Id"]);
            EDL_SYA_Id = Util.CheckForNullInteger(dr["EDL_SYA_Id"]);
            EDL_EDR_Id = Util.CheckForNullInteger(dr["EDL_EDR_Id"]);
            EDL_RetryCount = (int)dr["EDL_RetryCount"];
            EDL_OrderCount = (int)dr["EDL_OrderCount"];
            // DBNull.ToString() returns an empty string, so these text properties are never null
            // after Load; a column missing from the row still throws ArgumentException from the
            // indexer.
            EDL_MessageType = dr["EDL_MessageType"].ToString();
            EDL_TransportName = dr["EDL_TransportName"].ToString();
            EDL_Filename = dr["EDL_Filename"].ToString();
            EDL_MessageId = dr["EDL_MessageId"].ToString();
            EDL_InternalOrderId = dr["EDL_InternalOrderId"].ToString();
            EDL_InternalOrderSubId = dr["EDL_InternalOrderSubId"].ToString();
            EDL_ExternalOrderId = dr["EDL_ExternalOrderId"].ToString();
            EDL_ExternalOrderSubId = dr["EDL_ExternalOrderSubId"].ToString();
            EDL_FreightBillNumber = dr["EDL_FreightBillNumber"].ToString();
            EDL_PackageId = dr["EDL_PackageId"].ToString();
            EDL_Message = dr["EDL_Message"].ToString();
            EDL_CustomerCode = dr["EDL_CustomerCode"].ToString();
            // Direct casts, so the four flags and the time must be non-null in every row.
            EDL_Import = (Boolean)dr["EDL_Import"];
            EDL_Errors = (Boolean)dr["EDL_Errors"];
            EDL_Warnings = (Boolean)dr["EDL_Warnings"];
            EDL_ResponseSent = (Boolean)dr["EDL_ResponseSent"];
            EDL_Time = (DateTime)dr["EDL_Time"];
            // These columns carry no EDL prefix but must still be in the row; RetryCount is
            // separate from EDL_RetryCount and, unlike it, is nullable.
            RetryFailed = Util.CheckForNullBool(dr["RetryFailed"]);
            RetryHandledTime = Util.CheckForNullableDate(dr["RetryHandledTime"]);
            RetryCreateTime = Util.CheckForNullableDate(dr["RetryCreateTime"]);
            RetryCount = Util.CheckForNullableInteger(dr["RetryCount"]);
            Handled = Util.CheckForNullBool(dr["Handled"]);
            SYA_IsCopy = Util.CheckForNullableBoolean(dr["SYA_IsCopy"]);
        }
    }
}
