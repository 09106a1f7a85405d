/*
 * Three Int32 ids and two DateTime values travel together here; nothing enforces
 * INP_InvoiceFromDate coming before INP_InvoiceUntilDate, and unset dates are DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceGetOpenOrCreateInvoicePeriodParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 USR_Id { get; set; }

        public Int32 REG_Id { get; set; }

        public DateTime INP_InvoiceFromDate { get; set; }

        public DateTime INP_InvoiceUntilDate { get; set; }
    }
}
