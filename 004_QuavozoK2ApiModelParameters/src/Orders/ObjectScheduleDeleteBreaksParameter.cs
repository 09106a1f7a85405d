namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for deleting breaks
    /// </summary>
    public class ObjectScheduleDeleteBreaksParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OSC_Id
        /// </summary>
        public int OSC_Id { get; set; }

    }
}
