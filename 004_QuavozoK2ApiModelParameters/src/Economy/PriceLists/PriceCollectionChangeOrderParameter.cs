/*
 * Pairs OFF_Id and PCO_Id with an Up flag, false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public bool Up { get; set; }
    }
}
