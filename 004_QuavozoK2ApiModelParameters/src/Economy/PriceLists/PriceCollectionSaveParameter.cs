/*
 * Gathers OFF_Id, PCO_Id and five PCO_ link ids, name and description strings, two required
 * decimal amounts and four nullable weight and distance bounds.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public int PCO_PLI_Id { get; set; }
        public int PCO_PLT_Id { get; set; }
        public int PCO_PCO_Id_Parent { get; set; }
        public int PCO_PZO_Id_From { get; set; }
        public int PCO_PZO_Id_To { get; set; }
        public string PCO_Name { get; set; }
        public string PCO_Descr { get; set; }
        public decimal PCO_TrashPrice { get; set; }
        public decimal PCO_MissedPriceFactor { get; set; }
        /// <summary>
        /// These are nullable, unlike the two decimals above, so an unset bound stays null instead
        /// of 0.
        /// </summary>
        public decimal? PCO_MinimumWeight { get; set; }
        public decimal? PCO_MaximumWeight { get; set; }
        public decimal? PCO_MinimumDistance { get; set; }
        public decimal? PCO_MaximumDistance { get; set; }
    }
}
