/*
 * Same three integers as the non-x variant plus doNotStartByDeletingPreviousPass, which is false
 * when unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingGetCreditingUnitsAndOrdersForQueuePricingxParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int SCO_Id { get; set; }
        public bool doNotStartByDeletingPreviousPass { get; set; }
    }
}
