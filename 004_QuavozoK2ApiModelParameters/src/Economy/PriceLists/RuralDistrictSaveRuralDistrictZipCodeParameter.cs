/*
 * Carries OFF_Id, RDI_Id and COU_Id with the lowercase zipCode and zipCity strings for a district
 * zip code entry.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictSaveRuralDistrictZipCodeParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public int COU_Id { get; set; }
        public string zipCode { get; set; }
        public string zipCity { get; set; }
    }
}
