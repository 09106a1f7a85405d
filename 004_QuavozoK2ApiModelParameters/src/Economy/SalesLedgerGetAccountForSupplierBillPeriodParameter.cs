/*
 * Carries OFF_Id, SBP_Id and a ShowCustomerCurrency flag as settable properties; if unset, they
 * read 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetAccountForSupplierBillPeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
