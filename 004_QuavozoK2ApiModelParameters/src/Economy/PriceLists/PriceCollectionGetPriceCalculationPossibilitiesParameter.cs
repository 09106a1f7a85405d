/*
 * Holds OFF_Id alone, a plain int with a zero default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetPriceCalculationPossibilitiesParameter
    {
        public int OFF_Id { get; set; }
    }
}
