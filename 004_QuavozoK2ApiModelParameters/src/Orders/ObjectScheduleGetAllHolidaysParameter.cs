namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting all holidays
    /// </summary>
    public class ObjectScheduleGetAllHolidaysParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }
    }
}
