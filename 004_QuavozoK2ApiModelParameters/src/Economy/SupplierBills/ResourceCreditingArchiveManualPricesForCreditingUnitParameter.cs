/*
 * Carries OFF_Id and RCU_Id as plain settable integers with no checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingArchiveManualPricesForCreditingUnitParameter
    {
        public int OFF_Id { get; set; }
        public int RCU_Id { get; set; }
    }
}
