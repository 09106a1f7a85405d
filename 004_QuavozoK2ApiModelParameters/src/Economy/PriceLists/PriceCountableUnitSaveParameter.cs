/*
 * Collects OFF_Id, PCU_Id, PCU_PRD_Id, PCU_PRR_Id, a name, two required decimals and a nullable
 * PCU_DefaultQuantity that stays null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCU_Id { get; set; }
        public int PCU_PRD_Id { get; set; }
        public int PCU_PRR_Id { get; set; }
        public string PCU_Name { get; set; }
        public decimal PCU_DimensionFactor { get; set; }
        public decimal PCU_LowestUnit { get; set; }
        public decimal? PCU_DefaultQuantity { get; set; }
    }
}
