/*
 * Carries OFF_Id and ItemId, two ints that start at zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchGroupsChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}
