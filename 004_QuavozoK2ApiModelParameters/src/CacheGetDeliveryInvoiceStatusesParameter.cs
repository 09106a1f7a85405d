namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached delivery invoice statuses of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetDeliveryInvoiceStatusesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DeliveryInvoiceStatuses Ids.
        /// </summary>
        public int? DIS_Id { get; set; }
    }
    
}
