namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price item settings by a single nullable id, unlike the list-based
    /// variant.
    /// </summary>
    public class CacheGetPriceItemSettingsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceItemSettings Ids.
        /// </summary>
        public int? PIS_Id { get; set; }
    }
}
