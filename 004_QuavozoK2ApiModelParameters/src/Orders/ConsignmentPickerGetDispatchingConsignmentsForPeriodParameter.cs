using System;
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting shipments connected with dispatching
    /// </summary>
    public class ConsignmentPickerGetDispatchingConsignmentsForPeriodParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// date From
        /// </summary>
        public DateTime dateFrom { get; set; }

        /// <summary>
        /// Date to
        /// </summary>
        public DateTime dateTo { get; set; }
    }
}
