/*
 * Holds three integer identifiers, a Scale flag and a decimal PWP_Distance that reads as zero when
 * unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class WeightKilometerPriceGetAllPriceRowsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool Scale { get; set; }
        public decimal PWP_Distance { get; set; }
    }
}
