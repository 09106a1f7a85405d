/*
 * Carries OFF_Id, PCC_Id and PCO_Id_To, three ints that default to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationCopyParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PCO_Id_To { get; set; }
    }
}
