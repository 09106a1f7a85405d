namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price add service prices of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceAddServicePricesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceAddServicePrices Ids.
        /// </summary>
        public int? PAP_Id { get; set; }
    }
    
}
