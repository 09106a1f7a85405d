/*
 * Carries OFF_Id and PCO_Id as two plain ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllOverridableCalculationsParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
