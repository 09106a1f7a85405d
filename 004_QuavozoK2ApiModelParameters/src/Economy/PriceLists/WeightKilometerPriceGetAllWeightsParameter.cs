/*
 * Holds three integer identifiers and a Scale flag, with no logic beyond get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class WeightKilometerPriceGetAllWeightsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool Scale { get; set; }
    }
}
