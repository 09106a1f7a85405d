/*
 * Pairs OFF_Id and SBI_Id; both read 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetBillPeriodClosedParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
