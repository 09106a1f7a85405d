/*
 * Wraps a SupplierBillInterval in mod, null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalSaveParameter
    {
        public Quavozo.K2.Model.SupplierBillInterval mod { get; set; }
    }
}
