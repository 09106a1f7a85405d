/*
 * Carries an OFF_Id, an EMP_Id, a StartDate to EndDate range and an IncludeFuelExtra flag.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Reports.Queries
{
    public class DriverSummaryGetDriverSummaryDataForOrdersParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        /// <summary>
        /// Unset DateTime properties hold DateTime.MinValue, and nothing here requires StartDate to
        /// precede EndDate.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IncludeFuelExtra { get; set; }
    }
}
