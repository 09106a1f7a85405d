namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached rural district zip codes of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetRuralDistrictZipCodesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// RuralDistrictZipCodes Ids.
        /// </summary>
        public int? RDZ_Id { get; set; }
    }
    
}
