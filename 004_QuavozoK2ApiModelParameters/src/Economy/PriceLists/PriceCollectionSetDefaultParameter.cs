/*
 * Carries OFF_Id and PCO_Id only, both plain ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
