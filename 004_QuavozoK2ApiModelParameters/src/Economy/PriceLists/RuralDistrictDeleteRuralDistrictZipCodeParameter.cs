/*
 * Carries OFF_Id and the RDZ_Id of the rural district zip code entry to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictDeleteRuralDistrictZipCodeParameter
    {
        public int OFF_Id { get; set; }
        public int RDZ_Id { get; set; }
    }
}
