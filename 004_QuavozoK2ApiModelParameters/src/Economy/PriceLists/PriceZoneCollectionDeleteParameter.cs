/*
 * Carries OFF_Id and the PZC_Id of the collection to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}
