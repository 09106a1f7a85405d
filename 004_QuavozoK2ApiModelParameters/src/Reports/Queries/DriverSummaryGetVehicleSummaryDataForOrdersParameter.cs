/*
 * Matches the driver orders request field for field, but holds a VHC_Id in place of EMP_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Reports.Queries
{
    public class DriverSummaryGetVehicleSummaryDataForOrdersParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        /// <summary>
        /// Both dates hold DateTime.MinValue when a caller leaves them unset.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IncludeFuelExtra { get; set; }
    }
}
