/*
 * Carries OFF_Id and the PZC_Id to make the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}
