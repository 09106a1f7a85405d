/*
 * Bundles OFF_Id and PDI_Id, and each reads zero if never set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
    }
}
