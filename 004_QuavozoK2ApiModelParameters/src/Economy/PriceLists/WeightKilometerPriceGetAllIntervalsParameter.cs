/*
 * Holds three integer identifiers and a Scale flag; unset integers read as zero and the flag as
 * false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class WeightKilometerPriceGetAllIntervalsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool Scale { get; set; }
    }
}
