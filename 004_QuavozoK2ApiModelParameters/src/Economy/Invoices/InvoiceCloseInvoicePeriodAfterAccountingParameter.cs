/*
 * OFF_Id, INP_Id and USR_Id, the same three ids as the correction-limit check, with no further
 * fields.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCloseInvoicePeriodAfterAccountingParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INP_Id { get; set; }
        public Int32 USR_Id { get; set; }
    }
}
