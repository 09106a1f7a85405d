namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached working sessions of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetWorkingSessionsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// WorkingSessions Ids.
        /// </summary>
        public int? WSE_Id { get; set; }
    }
    
}
