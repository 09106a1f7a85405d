namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting single object schedule
    /// </summary>
    public class ObjectScheduleGetSingleParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OSC.Id
        /// </summary>
        public int OSC_Id { get; set; }

    }
}
