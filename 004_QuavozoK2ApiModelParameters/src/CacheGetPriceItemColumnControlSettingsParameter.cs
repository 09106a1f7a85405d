namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for price item column control settings of one office. Both nullable ids are optional
    /// and independent.
    /// </summary>
    public class CacheGetPriceItemColumnControlSettingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceItemColumnControlSettings Ids.
        /// </summary>
        public int? PIS_Id { get; set; }

        /// <summary>
        /// Nullable and independent of the PIS_Id above, so it may be set alone.
        /// </summary>
        public int? PIO_Id { get; set; }
    }
}
