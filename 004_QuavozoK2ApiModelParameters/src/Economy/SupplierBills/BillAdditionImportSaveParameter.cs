/*
 * Wraps one BillAdditionImport in the mod property, which is null until assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class BillAdditionImportSaveParameter
    {
        public BillAdditionImport mod { get; set; }
    }
}
