/*
 * Pairs OFF_Id and SBP_Id as settable integers, no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetPeriodArchivedCreditUnitsParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
