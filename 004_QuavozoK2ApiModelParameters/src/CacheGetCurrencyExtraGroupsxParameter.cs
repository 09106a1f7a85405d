namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached currency extra groups of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetCurrencyExtraGroupsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CurrencyExtraGroups Ids.
        /// </summary>
        public int? CEG_Id { get; set; }
    }
}
