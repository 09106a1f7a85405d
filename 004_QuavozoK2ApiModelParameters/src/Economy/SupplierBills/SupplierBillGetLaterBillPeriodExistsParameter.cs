/*
 * Bundles OFF_Id with SBI_Id, both plain integers with no checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetLaterBillPeriodExistsParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
