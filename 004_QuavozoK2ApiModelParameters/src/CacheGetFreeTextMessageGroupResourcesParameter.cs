namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached free text message group resources of one office. The single id is
    /// nullable and starts unset.
    /// </summary>
    public class CacheGetFreeTextMessageGroupResourcesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// FreeTextMessageGroupResources Ids.
        /// </summary>
        public int? FMR_Id { get; set; }
    }
}
