namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached time failure reasons of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetTimeFailureReasonsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// TimeFailureReasons Ids.
        /// </summary>
        public int? TFR_Id { get; set; }
    }
    
}
