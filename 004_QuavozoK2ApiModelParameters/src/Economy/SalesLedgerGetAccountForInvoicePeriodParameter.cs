/*
 * Carries OFF_Id, INP_Id and a ShowCustomerCurrency flag as settable properties; if unset, they
 * read 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetAccountForInvoicePeriodParameter
    {
        public int OFF_Id { get; set; }
        public int INP_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
