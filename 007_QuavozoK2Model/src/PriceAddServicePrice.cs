/*
 * Maps one PriceAddServicePrice row. LoadAsSearchResult reads only OFF_Id, and Load calls it
 * before reading every other column, so Load needs the full row.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceAddServicePrice : ModelBase
    {
        public int PAP_Id { get; set; }

        public int PAP_PAT_Id { get; set; }

        public int PAP_PLI_Id { get; set; }

        public int PAP_RPC_Id { get; set; }

        /// <summary>
        /// PAP_Price is the only nullable value and the only column read through a Util helper.
        /// Every other column is cast directly, so DBNull in any of them throws
        /// InvalidCastException.
        /// </summary>
        public decimal? PAP_Price { get; set; }

        public decimal PAP_IncludedQuantity { get; set; }

        public bool PAP_NoFuelExtra { get; set; }

        public bool PAP_NoCurrencyExtra { get; set; }

        public bool PAP_ExemptFromDiscount { get; set; }

        public bool PAP_Active { get; set; }

        /// <summary>
        /// A new instance starts active; Load replaces PAP_Active with the row value.
        /// </summary>
        public PriceAddServicePrice()
        {
            this.PAP_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PAP_Id = (int)dr["PAP_Id"];
            this.PAP_PAT_Id = (int)dr["PAP_PAT_Id"];
            this.PAP_PLI_Id = (int)dr["PAP_PLI_Id"];
            this.PAP_RPC_Id = (int)dr["PAP_RPC_Id"];
            this.PAP_Price = Util.CheckForNullableDecimal(dr["PAP_Price"]);
            this.PAP_IncludedQuantity = (decimal)dr["PAP_IncludedQuantity"];
            this.PAP_NoFuelExtra = (bool)dr["PAP_NoFuelExtra"];
            this.PAP_NoCurrencyExtra = (bool)dr["PAP_NoCurrencyExtra"];
            this.PAP_ExemptFromDiscount = (bool)dr["PAP_ExemptFromDiscount"];
            this.PAP_Active = (bool)dr["PAP_Active"];
        }
    }
}
