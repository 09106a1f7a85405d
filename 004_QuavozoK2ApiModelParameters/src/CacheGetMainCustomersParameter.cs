namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached main customers, filtered by office only, with no id filter.
    /// </summary>
    public class CacheGetMainCustomersParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
    }
}
