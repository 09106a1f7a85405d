/*
 * Carries OFF_Id, a PCC_Id and the PRW_Scale flag for fetching weight price rows; the flag is
 * false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictWeightPriceGetAllPriceRowsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public bool PRW_Scale { get; set; }
    }
}
