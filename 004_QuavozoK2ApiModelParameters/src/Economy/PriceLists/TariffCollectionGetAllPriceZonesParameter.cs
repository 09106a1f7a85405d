/*
 * Holds OFF_Id and SEL_Id with no behavior beyond get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionGetAllPriceZonesParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
