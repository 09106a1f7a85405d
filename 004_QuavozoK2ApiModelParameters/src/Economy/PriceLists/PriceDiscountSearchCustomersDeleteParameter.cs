/*
 * Bundles OFF_Id and ItemId, and both read zero if never set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}
