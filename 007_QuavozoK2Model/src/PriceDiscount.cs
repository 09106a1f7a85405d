/*
 * Maps one PriceDiscount row: a price list key, a PDI_PPT_Id key, many optional _Id keys, optional
 * weight and distance bounds, and optional factor, fixed and adjust amounts. Load calls
 * LoadAsSearchResult, which reads only OFF_Id, and then reads every column itself, so it needs the
 * full row. Apart from the ids, the order and the name, every value is nullable and read through a
 * Util nullable helper.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceDiscount : ModelBase
    {
        public int PDI_Id { get; set; }

        public int PDI_PLI_Id { get; set; }

        public int PDI_PPT_Id { get; set; }

        /// <summary>
        /// Each of these fifteen nullable keys is read on its own through CheckForNullableInteger.
        /// Nothing ties one to another, so for example PDI_PZO_Id_From can hold a value while
        /// PDI_PZO_Id_To stays null.
        /// </summary>
        public int? PDI_PCO_Id { get; set; }

        public int? PDI_PCC_Id { get; set; }

        public int? PDI_CUS_Id { get; set; }

        public int? PDI_CUC_Id { get; set; }

        public int? PDI_DCT_Id { get; set; }

        public int? PDI_PST_Id { get; set; }

        public int? PDI_PVT_Id { get; set; }

        public int? PDI_STY_Id { get; set; }

        public int? PDI_PAT_Id { get; set; }

        public int? PDI_PET_Id { get; set; }

        public int? PDI_PZO_Id_From { get; set; }

        public int? PDI_PZO_Id_To { get; set; }

        public int? PDI_CUS_Id_From { get; set; }

        public int? PDI_CUS_Id_To { get; set; }

        public int? PDI_TAR_Id { get; set; }

        /// <summary>
        /// After the nullable keys, PDI_Order and PDI_Name are the only direct casts, so these two
        /// columns must be non-null.
        /// </summary>
        public int PDI_Order { get; set; }

        public string PDI_Name { get; set; }

        public decimal? PDI_MinimumWeight { get; set; }

        public decimal? PDI_MaximumWeight { get; set; }

        public decimal? PDI_MinimumDistance { get; set; }

        public decimal? PDI_MaximumDistance { get; set; }

        /// <summary>
        /// The price, kick-back and driver-extra amounts each come in a factor form and a fixed
        /// form. All of them are nullable and loaded independently, and Load prefers neither form,
        /// so a row can carry both a PDI_PFactorPrice of 0.9 and a PDI_FixedPrice of 120.
        /// </summary>
        public decimal? PDI_PFactorPrice { get; set; }

        public decimal? PDI_PFactorKickBack { get; set; }

        public decimal? PDI_PFactorDriverExtra { get; set; }

        public decimal? PDI_FixedPrice { get; set; }

        public decimal? PDI_FixedKickBack { get; set; }

        public decimal? PDI_FixedDriverExtra { get; set; }

        public decimal? PDI_AdjustPrice { get; set; }

        /// <summary>
        /// Only the name gets a default; every nullable value starts null and every int starts 0
        /// until Load runs.
        /// </summary>
        public PriceDiscount()
        {
            this.PDI_Name = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
        }

        /// <summary>
        /// Direct casts of PDI_Id, PDI_PLI_Id, PDI_PPT_Id, PDI_Order and PDI_Name throw
        /// InvalidCastException on DBNull. Any absent column makes the DataRow indexer throw
        /// ArgumentException, leaving the fields assigned before it in place.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PDI_Id = (int)dr["PDI_Id"];
            this.PDI_PLI_Id = (int)dr["PDI_PLI_Id"];
            this.PDI_PPT_Id = (int)dr["PDI_PPT_Id"];
            this.PDI_PCO_Id = Util.CheckForNullableInteger(dr["PDI_PCO_Id"]);
            this.PDI_PCC_Id = Util.CheckForNullableInteger(dr["PDI_PCC_Id"]);
            this.PDI_CUS_Id = Util.CheckForNullableInteger(dr["PDI_CUS_Id"]);
            this.PDI_CUC_Id = Util.CheckForNullableInteger(dr["PDI_CUC_Id"]);
            this.PDI_DCT_Id = Util.CheckForNullableInteger(dr["PDI_DCT_Id"]);
            this.PDI_PST_Id = Util.CheckForNullableInteger(dr["PDI_PST_Id"]);
            this.PDI_PVT_Id = Util.CheckForNullableInteger(dr["PDI_PVT_Id"]);
            this.PDI_STY_Id = Util.CheckForNullableInteger(dr["PDI_STY_Id"]);
            this.PDI_PAT_Id = Util.CheckForNullableInteger(dr["PDI_PAT_Id"]);
            this.PDI_PET_Id = Util.CheckForNullableInteger(dr["PDI_PET_Id"]);
            this.PDI_PZO_Id_From = Util.CheckForNullableInteger(dr["PDI_PZO_Id_From"]);
            this.PDI_PZO_Id_To = Util.CheckForNullableInteger(dr["PDI_PZO_Id_To"]);
            this.PDI_CUS_Id_From = Util.CheckForNullableInteger(dr["PDI_CUS_Id_From"]);
            this.PDI_CUS_Id_To = Util.CheckForNullableInteger(dr["PDI_CUS_Id_To"]);
            this.PDI_TAR_Id = Util.CheckForNullableInteger(dr["PDI_TAR_Id"]);
            this.PDI_Order = (int)dr["PDI_Order"];
            this.PDI_Name = (string)dr["PDI_Name"];
            this.PDI_MinimumWeight = Util.CheckForNullableDecimal(dr["PDI_MinimumWeight"]);
            this.PDI_MaximumWeight = Util.CheckForNullableDecimal(dr["PDI_MaximumWeight"]);
            this.PDI_MinimumDistance = Util.CheckForNullableDecimal(dr["PDI_MinimumDistance"]);
            this.PDI_MaximumDistance = Util.CheckForNullableDecimal(dr["PDI_MaximumDistance"]);
            this.PDI_PFactorPrice = Util.CheckForNullableDecimal(dr["PDI_PFactorPrice"]);
            this.PDI_PFactorKickBack = Util.CheckForNullableDecimal(dr["PDI_PFactorKickBack"]);
            this.PDI_PFactorDriverExtra = Util.CheckForNullableDecimal(dr["PDI_PFactorDriverExtra"]);
            this.PDI_FixedPrice = Util.CheckForNullableDecimal(dr["PDI_FixedPrice"]);
            this.PDI_FixedKickBack = Util.CheckForNullableDecimal(dr["PDI_FixedKickBack"]);
            this.PDI_FixedDriverExtra = Util.CheckForNullableDecimal(dr["PDI_FixedDriverExtra"]);
            this.PDI_AdjustPrice = Util.CheckForNullableDecimal(dr["PDI_AdjustPrice"]);
        }
    }
}
