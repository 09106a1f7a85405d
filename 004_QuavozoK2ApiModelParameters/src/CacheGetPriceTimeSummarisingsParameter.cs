namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price time summarisings of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceTimeSummarisingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceTimeSummarisings Ids.
        /// </summary>
        public int? PTS_Id { get; set; }
    }
}
