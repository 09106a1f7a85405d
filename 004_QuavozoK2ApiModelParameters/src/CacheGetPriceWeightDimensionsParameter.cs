namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price weight dimensions of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceWeightDimensionsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceWeightDimensions Ids.
        /// </summary>
        public int? PWD_Id { get; set; }
    }
    
}
