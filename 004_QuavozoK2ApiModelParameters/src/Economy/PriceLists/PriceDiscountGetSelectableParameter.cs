/*
 * Carries OFF_Id and PLI_Id, two settable ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountGetSelectableParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }
}
