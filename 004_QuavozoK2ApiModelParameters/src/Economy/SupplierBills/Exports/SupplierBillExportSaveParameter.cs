/*
 * Holds a SupplierBillExport in mod, null by default, with no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportSaveParameter
    {
        public Quavozo.K2.Model.SupplierBillExport mod { get; set; }
    }
}
