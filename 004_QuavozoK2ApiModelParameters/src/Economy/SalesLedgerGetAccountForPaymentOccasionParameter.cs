/*
 * Carries OFF_Id, POC_Id and a ShowCustomerCurrency flag as settable properties; if unset, they
 * read 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetAccountForPaymentOccasionParameter
    {
        public int OFF_Id { get; set; }
        public int POC_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
