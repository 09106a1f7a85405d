/*
 * Pairs PRO_Id with PCO_Id under OFF_Id, with Enabled and Mandatory flags that are both false
 * unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionSavePriceCollectionProductParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public int PRO_Id { get; set; }
        public bool Enabled { get; set; }
        public bool Mandatory { get; set; }
    }
}
