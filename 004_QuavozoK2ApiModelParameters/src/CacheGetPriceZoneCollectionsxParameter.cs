namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price zone collections of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceZoneCollectionsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceZoneCollections Ids.
        /// </summary>
        public int? PZC_Id { get; set; }
    }
    
}
