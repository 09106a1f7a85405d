/*
 * OFF_Id is the sole value carried; when unset it is 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceArchiveGetInvoicesAllParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
