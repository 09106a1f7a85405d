/*
 * Search mode for supplier bill export settings; Name is 1.
 */
namespace Quavozo.K2.Model.Economy.SupplierBills.Exports
{
    public class SupplierBillExportSetting
    {
        public enum SupplierBillSettingsSearchMode
        {
            Name = 1,
        }
    }
}
