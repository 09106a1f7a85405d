/*
 * Holds OFF_Id, PCO_Id and PCO_Name, and the string is null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public string PCO_Name { get; set; }
    }
}
