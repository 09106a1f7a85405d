/*
 * Holds OFF_Id alone, a settable int with no other properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitGetPriceRoundingTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}
