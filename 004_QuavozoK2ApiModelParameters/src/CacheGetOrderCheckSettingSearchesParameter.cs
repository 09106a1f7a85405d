namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached order check setting searches of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetOrderCheckSettingSearchesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OrderCheckSettingSearches Ids.
        /// </summary>
        public int? OSS_Id { get; set; }
    }
}
