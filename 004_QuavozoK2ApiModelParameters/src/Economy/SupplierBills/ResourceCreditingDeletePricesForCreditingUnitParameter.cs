/*
 * OFF_Id and RCU_Id as public integers; the class holds no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingDeletePricesForCreditingUnitParameter
    {
        public int OFF_Id { get; set; }
        public int RCU_Id { get; set; }
    }
}
