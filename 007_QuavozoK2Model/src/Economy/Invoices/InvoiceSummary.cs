/*
 * Summary search modes: CustomerCode is 1 and CustomerName is 2.
 */
namespace Quavozo.K2.Model.Economy.Invoices
{
    public class InvoiceSummary
    {
        public enum SearchModes
        {
            CustomerCode = 1,
            CustomerName,
        }
    }
}
