namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for price calculation possibilities of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceCalculationPossibilitiesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceCalculationPossibilities Ids.
        /// </summary>
        public int? PCP_Id { get; set; }
    }
    
}
