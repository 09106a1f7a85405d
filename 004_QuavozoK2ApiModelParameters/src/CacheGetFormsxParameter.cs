namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached forms of one office. The single form id is nullable and starts unset.
    /// </summary>
    public class CacheGetFormsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Forms Ids.
        /// </summary>
        public int? FOR_Id { get; set; }
    }
}
