/*
 * Carries only OFF_Id and REG_Id, two ints that read 0 if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetInvoiceExpireSummaryParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }
}
