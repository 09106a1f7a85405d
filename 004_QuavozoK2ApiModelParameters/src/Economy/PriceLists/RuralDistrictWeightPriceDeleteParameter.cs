/*
 * Carries OFF_Id and the PRW_Id of the weight price row to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictWeightPriceDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PRW_Id { get; set; }
    }
}
