/*
 * Carries OFF_Id and PLI_Id, both ints defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCheckResourcePriceListParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }
}
