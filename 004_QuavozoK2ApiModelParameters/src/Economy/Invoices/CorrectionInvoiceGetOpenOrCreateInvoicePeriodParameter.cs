/*
 * Holds three integer identifiers and two dates: the from-date is nullable, while an unset
 * until-date reads as DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CorrectionInvoiceGetOpenOrCreateInvoicePeriodParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public int USR_Id { get; set; }
        public DateTime? INP_InvoiceFromDate { get; set; }
        public DateTime INP_InvoiceUntilDate { get; set; }
    }
}
