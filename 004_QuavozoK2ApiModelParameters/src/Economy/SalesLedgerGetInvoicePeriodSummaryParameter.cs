/*
 * Carries only OFF_Id and REG_Id as settable ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetInvoicePeriodSummaryParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }
}
