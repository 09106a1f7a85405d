/*
 * Carries OFF_Id and ItemId, both ints defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}
