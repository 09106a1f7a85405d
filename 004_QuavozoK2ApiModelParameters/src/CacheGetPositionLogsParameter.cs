namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached position logs of one office. The single id is nullable and starts unset.
    /// </summary>
    public class CacheGetPositionLogsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PositionLogs Ids.
        /// </summary>
        public int? POL_Id { get; set; }
    }
    
}
