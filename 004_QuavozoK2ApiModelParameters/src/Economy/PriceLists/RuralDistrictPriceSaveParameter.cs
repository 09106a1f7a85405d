/*
 * Carries OFF_Id, PCC_Id, RDI_Id and a PRP_PriceFactor typed as object, so any value or null can
 * be passed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictPriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int RDI_Id { get; set; }
        public object PRP_PriceFactor { get; set; }
    }
}
