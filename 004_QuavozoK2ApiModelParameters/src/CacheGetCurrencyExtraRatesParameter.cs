namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for currency extra rates of one office. Both the group id and the rate id are
    /// nullable and may each be set alone.
    /// </summary>
    public class CacheGetCurrencyExtraRatesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// CurrencyExtraGroups Ids.
        /// </summary>
        public int? CEG_Id { get; set; }
        /// <summary>
        /// CurrencyExtraRates Ids.
        /// </summary>
        public int? CER_Id { get; set; }
    }
}
