using System;
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting shipments for daily confirmation
    /// </summary>
    public class DailyConfirmationGetOrdersForConfirmationParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CUS.id
        /// </summary>
        public int CUS_Id { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        public DateTime DateTo { get; set; }

        /// <summary>
        /// sent on email
        /// </summary>
        public bool Email { get; set; }

        /// <summary>
        /// resend
        /// </summary>
        public bool Resend { get; set; }

        /// <summary>
        /// finished shipments only
        /// </summary>
        public bool FinishedOnly { get; set; }

        /// <summary>
        /// ready for invoicing only
        /// </summary>
        public bool ReadyForInvoicingOnly { get; set; }

    }
}
