/*
 * Carries OFF_Id and the PCO_Id whose rural districts are listed for weight pricing.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictWeightPriceGetAllRuralDistrictsParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
