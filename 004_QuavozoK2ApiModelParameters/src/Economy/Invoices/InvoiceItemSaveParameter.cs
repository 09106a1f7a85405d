/*
 * Wraps a single InvoiceItem in mod and carries nothing else.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceItemSaveParameter
    {
        public InvoiceItem mod { get; set; }
    }
}
