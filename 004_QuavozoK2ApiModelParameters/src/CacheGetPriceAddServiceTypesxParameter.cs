namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price add service types of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceAddServiceTypesxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceAddServiceTypesx Ids.
        /// </summary>
        public int? PAT_Id { get; set; }
    }
    
}
