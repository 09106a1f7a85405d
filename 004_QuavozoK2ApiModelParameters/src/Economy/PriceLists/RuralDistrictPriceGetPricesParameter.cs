/*
 * Carries OFF_Id and the PCC_Id whose rural district prices are fetched.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictPriceGetPricesParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
