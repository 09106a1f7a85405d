/*
 * Carries OFF_Id, SUP_Id and SCO_Id with a startDate–endDate range; the lower-case date members
 * read DateTime.MinValue if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PeriodSummaryGetCreditPeriodSummaryParameter
    {
        public int OFF_Id { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public int SUP_Id { get; set; }
        public int SCO_Id { get; set; }
    }
}
