namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached route types of one office. The single id is nullable and starts unset.
    /// </summary>
    public class CacheGetRouteTypesxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// RouteTypes Ids.
        /// </summary>
        public int? ROT_Id { get; set; }
    }
}
