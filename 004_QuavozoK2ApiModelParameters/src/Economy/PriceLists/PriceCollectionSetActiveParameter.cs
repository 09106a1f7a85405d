/*
 * Holds OFF_Id, PCO_Id and a PCO_Active flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public bool PCO_Active { get; set; }
    }
}
