/*
 * Carries an OFF_Id, CUS_Id and REG_Id, a DateFrom to DateTo range, expiry and inclusion options,
 * and one flag for each IPT_ kind from 1 to 6.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Reports.Queries
{
    public class InvoiceSummaryGetInvoiceSummaryDataParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// ExpiredDays is a separate integer beside ExpiredOnly; a new instance holds false and 0.
        /// </summary>
        public bool ExpiredOnly { get; set; }
        public int ExpiredDays { get; set; }
        public bool IncludeOpen { get; set; }
        public bool IncludePayed { get; set; }
        public bool IncludeReminders { get; set; }
        /// <summary>
        /// The six IPT_ flags are independent booleans, so a new instance has all six false until
        /// each is set.
        /// </summary>
        public bool IPT_1_Invoice { get; set; }
        public bool IPT_2_Correction { get; set; }
        public bool IPT_3_Interest { get; set; }
        public bool IPT_4_Manual { get; set; }
        public bool IPT_5_ManualCorrection { get; set; }
        public bool IPT_6_Kickback { get; set; }
        public int REG_Id { get; set; }
    }
}
