namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price rounding types of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetPriceRoundingTypesxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceRoundingTypes Ids.
        /// </summary>
        public int? PRR_Id { get; set; }
    }
}
