/*
 * Wraps one InvoiceNumberSeries in mod, without a separate OFF_Id.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesSaveParameter
    {
        public InvoiceNumberSeries mod { get; set; }
    }
}
