/*
 * Carries OFF_Id and PCO_Id as two settable ints, zero by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
