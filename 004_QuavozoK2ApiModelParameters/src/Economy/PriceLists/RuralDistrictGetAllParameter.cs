/*
 * Carries OFF_Id and the SEL_Id whose rural districts are listed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
