/*
 * Holds OFF_Id and PCC_Id as plain ints without any validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
