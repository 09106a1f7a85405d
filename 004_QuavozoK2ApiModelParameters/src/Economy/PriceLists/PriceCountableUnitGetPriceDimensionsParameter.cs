/*
 * Carries only OFF_Id, a single int left at zero unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitGetPriceDimensionsParameter
    {
        public int OFF_Id { get; set; }
    }
}
