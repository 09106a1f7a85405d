/*
 * Carries OFF_Id and the PCC_Id whose specific prices are fetched.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class SpecificPriceGetPricesParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
