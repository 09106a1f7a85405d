namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached tariff zone combinations of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetTariffZoneCombinationsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// TariffZoneCombinations Ids.
        /// </summary>
        public int? TZC_Id { get; set; }
    }
    
}
