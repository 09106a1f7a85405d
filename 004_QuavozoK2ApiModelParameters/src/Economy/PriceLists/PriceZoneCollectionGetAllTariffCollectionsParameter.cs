/*
 * Carries OFF_Id and the SEL_Id for listing tariff collections.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionGetAllTariffCollectionsParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
