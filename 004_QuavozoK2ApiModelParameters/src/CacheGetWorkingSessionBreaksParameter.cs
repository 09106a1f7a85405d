namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for working session breaks of one office, narrowed by session id or break id.
    /// </summary>
    public class CacheGetWorkingSessionBreaksParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// WorkingSessionBreaks Ids.
        /// </summary>
        public int? WSE_Id { get; set; }

        /// <summary>
        /// Nullable and independent of WSE_Id above, so it may be set alone.
        /// </summary>
        public int? WSB_Id { get; set; }
    }
    
}
