/*
 * Carries the saved fields of a rural district: OFF_Id, RDI_Id and SEL_Id, plus the RDI_Name and
 * RDI_Descr strings.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictSaveParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public int SEL_Id { get; set; }
        public string RDI_Name { get; set; }
        public string RDI_Descr { get; set; }
    }
}
