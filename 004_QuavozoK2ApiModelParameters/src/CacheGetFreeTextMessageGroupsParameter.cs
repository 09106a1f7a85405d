namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached free text message groups of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetFreeTextMessageGroupsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// FreeTextMessageGroups Ids.
        /// </summary>
        public int? FMG_Id { get; set; }
    }
}
