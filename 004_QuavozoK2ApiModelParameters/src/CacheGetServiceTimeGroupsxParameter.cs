namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached service time groups of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetServiceTimeGroupsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// ServiceTimeGroupsx Ids.
        /// </summary>
        public int? STG_Id { get; set; }
    }
    
}
