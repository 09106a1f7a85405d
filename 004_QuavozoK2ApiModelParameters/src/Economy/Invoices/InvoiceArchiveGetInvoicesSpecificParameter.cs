/*
 * OFF_Id plus an InvoiceNumber held as Int32, not as text.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceArchiveGetInvoicesSpecificParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 InvoiceNumber { get; set; }
    }
}
