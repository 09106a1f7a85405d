/*
 * Bundles OFF_Id and RCU_Id as settable integers with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingSetCreditingUnitInactiveParameter
    {
        public int OFF_Id { get; set; }
        public int RCU_Id { get; set; }
    }
}
