namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached schedule settings of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetScheduleSettingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// ScheduleSettings Ids.
        /// </summary>
        public int? SHS_Id { get; set; }
    }
    
}
