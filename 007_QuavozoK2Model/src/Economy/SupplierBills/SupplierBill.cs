/*
 * Supplier bill search modes numbered from 0, so PeriodId is the default and BillNumber is 4.
 */
namespace Quavozo.K2.Model.Economy.SupplierBills
{
    public class SupplierBill
    {
        public enum SearchModes
        {
            PeriodId,
            SupplierName,
            SameAsPrev,
            SubcontractorName,
            BillNumber,
        }
    }
}
