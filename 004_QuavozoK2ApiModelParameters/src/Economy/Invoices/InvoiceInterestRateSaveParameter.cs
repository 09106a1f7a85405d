/*
 * Wraps one InvoiceInterestRate in mod, with no separate OFF_Id.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateSaveParameter
    {
        public InvoiceInterestRate mod { get; set; }
    }
}
