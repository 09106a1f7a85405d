/*
 * Carries OFF_Id and the PZC_Id for the price zone collection CheckDelete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}
