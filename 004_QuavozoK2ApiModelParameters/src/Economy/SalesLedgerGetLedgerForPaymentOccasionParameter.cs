/*
 * Carries OFF_Id, POC_Id and ShowCustomerCurrency; members left unset read as 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetLedgerForPaymentOccasionParameter
    {
        public int OFF_Id { get; set; }
        public int POC_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
