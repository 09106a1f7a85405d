/*
 * Maps a PriceCollection row and holds its PriceCollectionMemberCalculation list, which the
 * constructor starts empty and Load does not fill. Load reads the keys, the order, the name and
 * the optional weight and distance bounds from one row.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceCollection : ModelBase
    {
        public int PCO_Id { get; set; }

        public int PCO_PLI_Id { get; set; }

        public int PCO_PLT_Id { get; set; }

        public int PCO_PCO_Id_Parent { get; set; }

        public int PCO_PZO_Id_From { get; set; }

        public int PCO_PZO_Id_To { get; set; }

        public int PCO_Order { get; set; }

        public string PCO_Name { get; set; }

        public string PCO_Descr { get; set; }

        public decimal PCO_TrashPrice { get; set; }

        public decimal PCO_MissedPriceFactor { get; set; }

        /// <summary>
        /// Each bound is nullable and set independently, so a row can carry, for example, a minimum
        /// weight of 100 with no maximum weight.
        /// </summary>
        public decimal? PCO_MinimumWeight { get; set; }

        public decimal? PCO_MaximumWeight { get; set; }

        public decimal? PCO_MinimumDistance { get; set; }

        public decimal? PCO_MaximumDistance { get; set; }

        public bool PCO_Default { get; set; }

        public bool PCO_Active { get; set; }

        public List<PriceCollectionMemberCalculation> PriceCollectionMemberCalculations { get; set; }

        /// <summary>
        /// The name and description start empty rather than null, and the collection starts active;
        /// Load sets PCO_Name from the row.
        /// </summary>
        public PriceCollection()
        {
            this.PCO_Name = string.Empty;
            this.PCO_Descr = string.Empty;
            this.PCO_Active = true;
            this.PriceCollectionMemberCalculations = new List<PriceCollectionMemberCalculation>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {

        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PCO_Id = (int)dr["PCO_Id"];
            // PCO_PLI_Id comes from a column named PLI_Id, not PCO_PLI_Id, so the row must carry
            // that column name or the DataRow indexer throws ArgumentException.
            this.PCO_PLI_Id = (int)dr["PLI_Id"];
            this.PCO_PLT_Id = Util.CheckForNullInteger(dr["PCO_PLT_Id"]);
            this.PCO_PCO_Id_Parent = Util.CheckForNullInteger(dr["PCO_PCO_Id_Parent"]);
            this.PCO_PZO_Id_From = Util.CheckForNullInteger(dr["PCO_PZO_Id_From"]);
            this.PCO_PZO_Id_To = Util.CheckForNullInteger(dr["PCO_PZO_Id_To"]);
            // PCO_Order and PCO_Name are cast directly, so DBNull in either throws
            // InvalidCastException.
            this.PCO_Order = (int)dr["PCO_Order"];
            this.PCO_Name = (string)dr["PCO_Name"];
            this.PCO_MinimumWeight = Util.CheckForNullableDecimal(dr["PCO_MinimumWeight"]);
            this.PCO_MaximumWeight = Util.CheckForNullableDecimal(dr["PCO_MaximumWeight"]);
            this.PCO_MinimumDistance = Util.CheckForNullableDecimal(dr["PCO_MinimumDistance"]);
            this.PCO_MaximumDistance = Util.CheckForNullableDecimal(dr["PCO_MaximumDistance"]);
        }
    }
}
