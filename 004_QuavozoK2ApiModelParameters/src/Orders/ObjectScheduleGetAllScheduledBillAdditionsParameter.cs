namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for get all scheduled bill additions
    /// </summary>
    public class ObjectScheduleGetAllScheduledBillAdditionsParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// REG.id
        /// </summary>
        public int REG_Id { get; set; }

    }
}
