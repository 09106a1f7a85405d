namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached inter-company codes of one office. The single id is nullable and unset by
    /// default.
    /// </summary>
    public class CacheGetInterCompanyCodesxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// InterCompanyCodes Ids.
        /// </summary>
        public int? ICC_Id { get; set; }
    }
}
