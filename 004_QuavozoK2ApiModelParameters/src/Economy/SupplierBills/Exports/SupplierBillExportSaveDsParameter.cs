/*
 * Wraps one SupplierBillExport instance in mod; it is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportSaveDsParameter
    {
        public Quavozo.K2.Model.SupplierBillExport mod { get; set; }
    }
}
