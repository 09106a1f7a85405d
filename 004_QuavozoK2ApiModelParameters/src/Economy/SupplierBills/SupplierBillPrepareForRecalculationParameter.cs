/*
 * Pairs OFF_Id with SBI_Id as settable integers, no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPrepareForRecalculationParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
