namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for order check column controls of one office, narrowed by a required OCY_Id.
    /// </summary>
    public class CacheGetOrderCheckColumnControlsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is sent as 0 rather than left out.
        /// </summary>
        public int OCY_Id { get; set; }

        /// <summary>
        /// OrderCheckColumnControls Ids.
        /// </summary>
        public int? OCC_Id { get; set; }
    }
}
