namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price zone zip codes of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetPriceZoneZipCodesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceZoneZipCodes Ids.
        /// </summary>
        public int? PZZ_Id { get; set; }
    }

}
