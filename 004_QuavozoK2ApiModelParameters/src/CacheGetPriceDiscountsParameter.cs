namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for price discounts of one office. The price list and customer ids are not nullable,
    /// so an unset value is sent as 0.
    /// </summary>
    public class CacheGetPriceDiscountsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceListId.
        /// </summary>
        public int PLI_Id { get; set; }

        /// <summary>
        /// CustomerId.
        /// </summary>
        public int CUS_Id { get; set; }
    }
}
