/*
 * Pairs OFF_Id and SBI_Id as settable integers, no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillDeleteBillParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
