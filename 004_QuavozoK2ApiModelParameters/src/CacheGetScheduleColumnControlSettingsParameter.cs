namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for schedule column control settings of one office. Both ids are nullable and
    /// independent.
    /// </summary>
    public class CacheGetScheduleColumnControlSettingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// ScheduleColumnControlSettings Ids.
        /// </summary>
        public int? SHS_Id { get; set; }

        /// <summary>
        /// Nullable and separate from SHS_Id above, so it may be set alone.
        /// </summary>
        public int? SHO_Id { get; set; }
    }
    
}
