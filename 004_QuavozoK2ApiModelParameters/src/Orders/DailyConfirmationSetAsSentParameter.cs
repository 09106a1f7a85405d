using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for setting shipments as sent
    /// </summary>
    public class DailyConfirmationSetAsSentParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CUS.Id
        /// </summary>
        public int CUS_Id { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// is sent on email
        /// </summary>
        public bool Email { get; set; }

        /// <summary>
        /// only finished shipments
        /// </summary>
        public bool FinishedOnly { get; set; }

        /// <summary>
        /// ready for invoicing only
        /// </summary>
        public bool ReadyForInvoicingOnly { get; set; }

    }
}
