using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used to search shipments with specific parameters
    /// </summary>
    public class DailyConfirmationGetAllParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Register Id
        /// </summary>
        public int REG_Id { get; set; }

        /// <summary>
        /// Key word
        /// </summary>
        public string KeyWord { get; set; }

        /// <summary>
        /// Search Type
        /// </summary>
        public Quavozo.K2.Model.Orders.DailyConfirmation.CustomerSearchModes SearchType { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Is sent on email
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
