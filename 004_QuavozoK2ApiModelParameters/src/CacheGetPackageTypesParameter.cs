namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached package types of one office. The single id is nullable and starts unset.
    /// </summary>
    public class CacheGetPackageTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// PackageTypes Ids.
        /// </summary>
        public int? PTE_Id { get; set; }
    }
    
}
