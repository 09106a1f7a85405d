/*
 * OFF_Id, USR_Id, IPT_Id, REG_Id and a date span whose start INP_InvoiceFromDate is nullable while
 * INP_InvoiceUntilDate is not; an absent start arrives as null rather than DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorCreateInvoicePeriodParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 USR_Id { get; set; }

        public Int32 IPT_Id { get; set; }
        public Int32 REG_Id { get; set; }
        public Nullable<DateTime> INP_InvoiceFromDate { get; set; }
        public DateTime INP_InvoiceUntilDate { get; set; }
    }
}
