/*
 * Holds OFF_Id, PCO_Id and PLI_Id, three independent ints defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllProductsParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public int PLI_Id { get; set; }
    }
}
