/*
 * Carries only OFF_Id and PCC_Id, both plain ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
