namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached schedule column controls of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetScheduleColumnControlsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>

        /// ScheduleColumnControls Ids.
        /// </summary>
        public int? SHC_Id { get; set; }
    }
    
}
