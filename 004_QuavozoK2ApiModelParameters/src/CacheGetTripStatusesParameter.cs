namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached trip statuses of one office. The single id is nullable and starts unset.
    /// </summary>
    public class CacheGetTripStatusesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// TripStatuses Ids.
        /// </summary>
        public int? TST_Id { get; set; }
    }
    
}
