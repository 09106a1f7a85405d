namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached order check settings of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetOrderCheckSettingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OrderCheckSettings Ids.
        /// </summary>
        public int? OCS_Id { get; set; }
    }
    
}
