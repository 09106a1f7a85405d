namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for currency extra rate rules of one office. The rate id and the rule id are both
    /// nullable and independent.
    /// </summary>
    public class CacheGetCurrencyExtraRateRulesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CurrencyExtraRates Ids.
        /// </summary>
        public int? CER_Id { get; set; }
        /// <summary>
        /// CurrencyExtraRateRules Ids.
        /// </summary>
        public int? CRR_Id { get; set; }
    }
}
