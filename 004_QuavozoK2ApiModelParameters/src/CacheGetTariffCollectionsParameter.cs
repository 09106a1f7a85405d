namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached tariff collections of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetTariffCollectionsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// TariffCollections Ids.
        /// </summary>
        public int? TCO_Id { get; set; }
    }
    
}
