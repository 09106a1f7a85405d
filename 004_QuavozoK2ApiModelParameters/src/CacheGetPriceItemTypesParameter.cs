namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price item types of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetPriceItemTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceItemTypes Ids.
        /// </summary>
        public int? PIY_Id { get; set; }
    }
    
}
