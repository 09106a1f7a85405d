/*
 * Carries OFF_Id and the RDI_Id whose rural district zip codes are listed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictGetAllRuralDistrictZipCodesParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }
}
