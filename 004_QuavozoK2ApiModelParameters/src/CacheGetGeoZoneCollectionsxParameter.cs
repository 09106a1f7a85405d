namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached geo zone collections of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetGeoZoneCollectionsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// GeoZoneCollections Ids.
        /// </summary>
        public int? GZC_Id { get; set; }
    }
    
}
