/*
 * Carries OFF_Id, PZC_Id and the new PZC_Name, which stays null if never set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public string PZC_Name { get; set; }
    }
}
