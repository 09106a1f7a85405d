/*
 * Holds a loan against a resource with its value, interest rate, down-payment count and amount,
 * start date and linked ids, plus a list of log entries. LoadAsSearchResult reads the fields for a
 * search list, and Load adds the linked ids, money values and start date. The log list is created
 * empty and neither load method fills it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ResourceLoan :
        ModelBase
    {
        #region PublicProperties

        public int RLO_Id { get; set; }

        public int RLO_SCO_Id { get; set; }

        public int RLO_SUP_Id { get; set; }

        public int RLO_EMP_Id { get; set; }

        public int RLO_VHC_Id { get; set; }

        public int RLO_BAT_Id_DownPayment { get; set; }

        public int RLO_BAT_Id_Interest { get; set; }

        public int RLO_REG_Id { get; set; }

        public string RLO_Descr { get; set; }

        public string RLO_ResourceName { get; set; }

        public decimal RLO_Value { get; set; }

        public decimal RLO_InterestRate { get; set; }

        public int RLO_DownPaymentCount { get; set; }

        public decimal? RLO_DownPaymentAmount { get; set; }

        public DateTime RLO_StartDate { get; set; }

        public List<ResourceLoanLog> ResourceLoanLogs { get; set; }

        #endregion

        #region PublicMethods

        public ResourceLoan()
        {
            RLO_Descr = string.Empty;
            RLO_ResourceName = string.Empty;
            // DateTime.Today gives the local date at midnight, so a new loan starts today until
            // Load replaces it with the stored date.
            RLO_StartDate = DateTime.Today;
            ResourceLoanLogs = new List<ResourceLoanLog>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RLO_Id = (int)dr["RLO_Id"];
            // The name comes from a column called ResourceName, without the RLO_ prefix, so the
            // row must supply that column.
            RLO_ResourceName = Util.CheckForNullableString(dr["ResourceName"]);
            RLO_Descr = Util.CheckForNullableString(dr["RLO_Descr"]);
            RLO_DownPaymentCount = (int)dr["RLO_DownPaymentCount"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // The SCO, SUP, EMP, VHC and REG ids pass through Util helpers, while the two BAT ids
            // below are unboxed directly and must be non-null Int32 values.
            RLO_SCO_Id = Util.CheckForNullInteger(dr["RLO_SCO_Id"]);
            RLO_SUP_Id = Util.CheckForNullInteger(dr["RLO_SUP_Id"]);
            RLO_EMP_Id = Util.CheckForNullInteger(dr["RLO_EMP_Id"]);
            RLO_VHC_Id = Util.CheckForNullInteger(dr["RLO_VHC_Id"]);
            RLO_BAT_Id_DownPayment = (int)dr["RLO_BAT_Id_DownPayment"];
            RLO_BAT_Id_Interest = (int)dr["RLO_BAT_Id_Interest"];
            RLO_REG_Id = Util.CheckForNullInteger(dr["RLO_REG_Id"]);
            RLO_Value = (decimal)dr["RLO_Value"];
            RLO_InterestRate = (decimal)dr["RLO_InterestRate"];
            RLO_DownPaymentAmount = Util.CheckForNullableDecimal(dr["RLO_DownPaymentAmount"]);
            RLO_StartDate = (DateTime)dr["RLO_StartDate"];
        }

        #endregion
    }
}
