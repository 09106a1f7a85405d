/*
 * Pairs OFF_Id with SBP_Id as plain settable integers with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillCheckOpenPeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
