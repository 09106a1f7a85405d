/*
 * Carries OFF_Id, INP_Id and ShowCustomerCurrency; members left unset read as 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetLedgerForInvoicePeriodParameter
    {
        public int OFF_Id { get; set; }
        public int INP_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
