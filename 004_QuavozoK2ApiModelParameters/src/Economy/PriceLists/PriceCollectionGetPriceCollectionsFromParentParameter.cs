/*
 * Holds OFF_Id, PCO_Id and PLI_Id, matching the GetAllProducts type field for field.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetPriceCollectionsFromParentParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public int PLI_Id { get; set; }
    }
}
