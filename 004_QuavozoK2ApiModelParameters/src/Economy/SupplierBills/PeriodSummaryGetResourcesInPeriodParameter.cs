/*
 * Carries OFF_Id and a startDate–endDate range; each date reads DateTime.MinValue when unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PeriodSummaryGetResourcesInPeriodParameter
    {
        public int OFF_Id { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
    }
}
