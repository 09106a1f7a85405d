namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached user office settings of one office, optionally narrowed by user and
    /// settings id.
    /// </summary>
    public class CacheGetUserOfficeSettingsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Nullable, so the request may leave the user unspecified.
        /// </summary>
        public int? USR_Id { get; set; }

        /// <summary>
        /// UserOfficeSettings Ids.
        /// </summary>
        public int? UOS_Id { get; set; }
    }
}
