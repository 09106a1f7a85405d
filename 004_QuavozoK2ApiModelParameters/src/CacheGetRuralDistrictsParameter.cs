namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached rural districts of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetRuralDistrictsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// RuralDistricts Ids.
        /// </summary>
        public int? RDI_Id { get; set; }
    }
    
}
