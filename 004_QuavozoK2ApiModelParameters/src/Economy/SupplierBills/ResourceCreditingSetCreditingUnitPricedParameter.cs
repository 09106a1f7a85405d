/*
 * OFF_Id and RCU_Id as public integers, each 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingSetCreditingUnitPricedParameter
    {
        public int OFF_Id { get; set; }
        public int RCU_Id { get; set; }
    }
}
