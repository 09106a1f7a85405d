/*
 * Bundles OFF_Id and PCC_Id, and either one reads zero if never assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
