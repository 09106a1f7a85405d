/*
 * Lists the kinds of code an invoice export handles; there are no explicit values, so Tax is 0 and
 * CostPool is 7.
 */
namespace Quavozo.K2.Model.Economy.Invoices.Exports
{
    public class InvoiceExport
    {
        public enum CodeType
        {
            Tax,
            Region,
            EconomicUnit1,
            EconomicUnit2,
            EconomicUnit3,
            EconomicUnit4,
            EconomicUnit5,
            CostPool,
        }
    }
}
