/*
 * Collects all PDI_ settings in one flat object: nineteen int ids, one name string and eleven
 * nullable decimals. An unset id is indistinguishable from 0, while an unset decimal stays null
 * and so differs from an explicit 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PPT_Id { get; set; }
        public int CUS_Id { get; set; }
        public int CUC_Id { get; set; }
        public int DCT_Id { get; set; }
        public int PST_Id { get; set; }
        public int PVT_Id { get; set; }
        public int PAT_Id { get; set; }
        public int PET_Id { get; set; }
        public int PZO_Id_From { get; set; }
        public int PZO_Id_To { get; set; }
        /// <summary>
        /// CUS_Id_From and CUS_Id_To sit beside the single CUS_Id, and all three are plain ints set
        /// independently.
        /// </summary>
        public int CUS_Id_From { get; set; }
        public int CUS_Id_To { get; set; }
        public int PCO_Id { get; set; }
        public int PCC_Id { get; set; }
        public int STY_Id { get; set; }
        public int TAR_Id { get; set; }
        /// <summary>
        /// Each weight and distance bound is its own nullable, so one end can be null while the
        /// other holds a value.
        /// </summary>
        public decimal? PDI_MinimumWeight { get; set; }
        public decimal? PDI_MaximumWeight { get; set; }
        public decimal? PDI_MinimumDistance { get; set; }
        public decimal? PDI_MaximumDistance { get; set; }
        public string PDI_Name { get; set; }
        /// <summary>
        /// The three factor fields, the three fixed fields and PDI_AdjustPrice are independent
        /// nullables, so any mix of them may be null at once.
        /// </summary>
        public decimal? PDI_PFactorPrice { get; set; }
        public decimal? PDI_PFactorKickBack { get; set; }
        public decimal? PDI_PFactorDriverExtra { get; set; }
        public decimal? PDI_FixedPrice { get; set; }
        public decimal? PDI_FixedKickBack { get; set; }
        public decimal? PDI_FixedDriverExtra { get; set; }
        public decimal? PDI_AdjustPrice { get; set; }
    }
}
