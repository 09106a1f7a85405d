/*
 * Wraps a SupplierBillPeriodType in mod, null by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeSaveParameter
    {
        public Quavozo.K2.Model.SupplierBillPeriodType mod { get; set; }
    }
}
