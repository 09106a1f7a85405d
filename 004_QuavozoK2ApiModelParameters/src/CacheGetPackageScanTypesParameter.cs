namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached package scan types of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetPackageScanTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PackageScanTypes Ids.
        /// </summary>
        public int? PSY_Id { get; set; }
    }
    
}
