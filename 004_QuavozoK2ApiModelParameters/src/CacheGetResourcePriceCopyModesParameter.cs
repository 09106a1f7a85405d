namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached resource price copy modes of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetResourcePriceCopyModesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// ResourcePriceCopyModes Ids.
        /// </summary>
        public int? RPC_Id { get; set; }
    }
    
}
