namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for price list service type products of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetPriceListServiceTypeProductsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>

        /// PriceListServiceTypeProducts Ids.
        /// </summary>
        public int? PLP_Id { get; set; }
    }
    
}
