/*
 * Pairs OFF_Id with SBI_Id as plain settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetRegionForSupplierBillParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
