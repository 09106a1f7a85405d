namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for order check column control settings of one office. Both ids are nullable and
    /// independent.
    /// </summary>
    public class CacheGetOrderCheckColumnControlSettingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OrderCheckColumnControlSettings Ids.
        /// </summary>
        public int? OCS_Id { get; set; }

        /// <summary>
        /// Nullable and separate from OCS_Id above, so it may be set on its own.
        /// </summary>
        public int? OCO_Id { get; set; }

    }
    
}
