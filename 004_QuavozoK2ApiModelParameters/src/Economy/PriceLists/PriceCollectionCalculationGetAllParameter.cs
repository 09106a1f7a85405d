/*
 * Holds OFF_Id with PCO_Id, not PCC_Id, as its second int.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
