/*
 * Holds OFF_Id and PCC_Id with no behavior beyond get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZonePriceGetPricePriceTypeParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
