namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached delivery option prices of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetDeliveryOptionPricesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// DeliveryOptionPrices Ids.
        /// </summary>
        public int? DOP_Id { get; set; }
    }
    
}
