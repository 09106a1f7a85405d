namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached trip cost groups of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetTripCostGroupsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// TripCostGroups Ids.
        /// </summary>
        public int? TCG_Id { get; set; }
    }
    
}
