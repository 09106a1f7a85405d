/*
 * Carries OFF_Id and PCC_Id with no active flag, unlike the SetActive type.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionInactivateCollectionCalculationParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
