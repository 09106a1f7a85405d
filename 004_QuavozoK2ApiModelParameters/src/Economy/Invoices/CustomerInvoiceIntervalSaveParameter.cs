/*
 * Wraps one CustomerInvoiceInterval instance in the mod property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalSaveParameter
    {
        public Quavozo.K2.Model.CustomerInvoiceInterval mod { get; set; }
    }
}
