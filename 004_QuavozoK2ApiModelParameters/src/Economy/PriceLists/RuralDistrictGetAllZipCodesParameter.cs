/*
 * Carries a zip code search: OFF_Id, RDI_Id, SEL_Id and COU_Id, plus the KeyWord and SearchMode
 * strings, both null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictGetAllZipCodesParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public int SEL_Id { get; set; }
        public int COU_Id { get; set; }
        public string KeyWord { get; set; }
        public string SearchMode { get; set; }
    }
}
