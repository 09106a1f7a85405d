/*
 * Carries OFF_Id and SBA_Id as settable ints, both 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class BillAdditionGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SBA_Id { get; set; }
    }
}
