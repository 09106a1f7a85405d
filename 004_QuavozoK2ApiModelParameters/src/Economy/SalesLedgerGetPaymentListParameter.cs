/*
 * Carries OFF_Id, REG_Id and a ShowCustomerCurrency flag, read as 0 and false if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetPaymentListParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
