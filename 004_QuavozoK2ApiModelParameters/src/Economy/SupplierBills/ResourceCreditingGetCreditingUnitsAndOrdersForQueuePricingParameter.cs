/*
 * Holds OFF_Id, SUP_Id and SCO_Id as settable integers, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingGetCreditingUnitsAndOrdersForQueuePricingParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int SCO_Id { get; set; }
    }
}
