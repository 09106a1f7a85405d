/*
 * Carries OFF_Id and SBI_Id as settable ints, both 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class BillAdditionGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
