namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached package id extensions of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetPackageIdExtensionsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PackageIdExtensions Ids.
        /// </summary>
        public int? PIE_Id { get; set; }
    }
}
