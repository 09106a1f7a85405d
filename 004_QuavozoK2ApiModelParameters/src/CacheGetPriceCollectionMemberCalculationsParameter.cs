namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for price collection member calculations of one office. The single id is nullable
    /// and starts unset.
    /// </summary>
    public class CacheGetPriceCollectionMemberCalculationsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceCollectionMemberCalculations Ids.
        /// </summary>
        public int? PCM_Id { get; set; }
    }
    
}
