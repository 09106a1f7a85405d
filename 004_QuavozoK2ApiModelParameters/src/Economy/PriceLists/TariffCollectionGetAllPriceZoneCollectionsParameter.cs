/*
 * Holds OFF_Id and SEL_Id as plain integers, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionGetAllPriceZoneCollectionsParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
