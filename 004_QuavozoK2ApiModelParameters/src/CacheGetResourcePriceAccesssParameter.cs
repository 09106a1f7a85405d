namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached resource price access records of one office. The single id is nullable
    /// and starts unset.
    /// </summary>
    public class CacheGetResourcePriceAccesssParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// ResourcePriceAccesss Ids.
        /// </summary>
        public int? RPA_Id { get; set; }
    }
    
}
