/*
 * Carries OFF_Id and a PZC_Id for the collection GetAllSingle request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}
