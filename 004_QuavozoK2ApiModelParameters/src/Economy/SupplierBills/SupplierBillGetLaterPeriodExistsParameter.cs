/*
 * Same shape as the bill variant but keyed by SBP_Id instead of SBI_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetLaterPeriodExistsParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
