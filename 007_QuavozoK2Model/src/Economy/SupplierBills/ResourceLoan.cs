/*
 * Loan search modes: AllActive is 0 and the default, and Date is 1.
 */
namespace Quavozo.K2.Model.Economy.SupplierBills
{
    public class ResourceLoan
    {
        public enum SearchMode
        {
            AllActive = 0,
            Date,
        }
    }
}
