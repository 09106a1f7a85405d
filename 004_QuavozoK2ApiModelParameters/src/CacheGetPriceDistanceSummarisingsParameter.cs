namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price distance summarisings of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceDistanceSummarisingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceDistanceSummarisings Ids.
        /// </summary>
        public int? PDS_Id { get; set; }
    }
}
