/*
 * Pairs OFF_Id and PCC_Id with a lowercase up flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public bool up { get; set; }
    }
}
