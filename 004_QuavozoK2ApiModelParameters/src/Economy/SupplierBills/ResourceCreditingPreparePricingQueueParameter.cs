/*
 * Carries OFF_Id, DEL_Id and SPT_Id with the incremental and resume flags; both flags default to
 * false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingPreparePricingQueueParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int SPT_Id { get; set; }
        public bool incremental { get; set; }
        public bool resume { get; set; }
    }
}
