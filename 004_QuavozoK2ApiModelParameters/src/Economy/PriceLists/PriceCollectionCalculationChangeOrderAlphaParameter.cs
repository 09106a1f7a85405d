/*
 * Holds OFF_Id and a second settable int, both zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}
