/*
 * Carries OFF_Id, SBP_Id and ShowCustomerCurrency; members left unset read as 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetLedgerForSupplierBillPeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
