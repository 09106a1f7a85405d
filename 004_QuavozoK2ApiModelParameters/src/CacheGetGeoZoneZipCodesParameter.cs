namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached geo zone zip codes of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetGeoZoneZipCodesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// GeoZoneZipCodes Ids.
        /// </summary>
        public int? GZZ_Id { get; set; }
    }
    
}
