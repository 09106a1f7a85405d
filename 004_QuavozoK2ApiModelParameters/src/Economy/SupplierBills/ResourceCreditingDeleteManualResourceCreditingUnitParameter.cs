/*
 * Bundles OFF_Id and RCU_Id; both read 0 when left unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingDeleteManualResourceCreditingUnitParameter
    {
        public int OFF_Id { get; set; }
        public int RCU_Id { get; set; }
    }
}
