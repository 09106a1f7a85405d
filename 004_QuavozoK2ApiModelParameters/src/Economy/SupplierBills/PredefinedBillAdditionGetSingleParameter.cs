/*
 * Carries OFF_Id and PBA_Id as settable ints, both 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PBA_Id { get; set; }
    }
}
