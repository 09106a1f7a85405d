namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for service time service types of one office, optionally narrowed by service type
    /// id.
    /// </summary>
    public class CacheGetServiceTimeServiceTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Nullable and independent of STP_Id below, so either may be set alone.
        /// </summary>
        public int? PST_Id { get; set; }
        /// <summary>
        /// ServiceTimeServiceTypes Ids.
        /// </summary>
        public int? STP_Id { get; set; }
    }
    
}
