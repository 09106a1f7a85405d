/*
 * Holds OFF_Id, PCO_Id and PLI_Id_To as three settable ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCopyParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public int PLI_Id_To { get; set; }
    }
}
