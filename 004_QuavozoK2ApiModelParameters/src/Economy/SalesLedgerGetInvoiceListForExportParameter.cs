/*
 * Carries OFF_Id, SLE_Id and a ShowCustomerCurrency flag; if unset, they read 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetInvoiceListForExportParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
