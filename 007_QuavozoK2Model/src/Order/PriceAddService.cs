/*
 * Maps one database row onto typed properties through Load, which first sets OFF_Id and then every
 * column of its own. OFF_Id is inherited from ModelBase rather than declared here. Load then calls
 * the inherited SetOriginalValues for this type. Load needs a row that carries every column it
 * reads. A newly built instance has all properties at their defaults, except the description.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Order
{
    public class PriceAddService : ModelBase
    {
        #region Properties

        public int PAS_Id { get; set; }
        /// <summary>
        /// This and the other nullable properties are read in Load through Util helpers instead of
        /// direct casts, because a direct unboxing cast of a DBNull value throws.
        /// </summary>
        public int? PAS_PAS_Id_Combination { get; set; }
        public int PAS_DEL_Id { get; set; }
        public int PAS_SHI_Id { get; set; }
        public int PAS_PAT_Id { get; set; }
        public int? PAS_USR_Id { get; set; }
        public int PAS_DIS_Id { get; set; }
        public string PAS_Descr { get; set; }
        public decimal PAS_Quantity { get; set; }
        public decimal PAS_PFactorOffTime { get; set; }
        public decimal? PAS_ManualPrice { get; set; }
        public decimal? PAS_ManualPriceResource { get; set; }
        public DateTime PAS_CreateDate { get; set; }
        public DateTime PAS_CurrencyDate { get; set; }
        public bool? PAS_NoFuelExtra { get; set; }
        public bool? PAS_NoCurrencyExtra { get; set; }
        public bool? PAS_ExemptFromDiscount { get; set; }
        public string PAS_PriceString { get; set; }
        public string PAT_Name { get; set; }

        #endregion

        #region Constructor    
        public PriceAddService()
        {
            // Starts the description as an empty string rather than null; Load later replaces it
            // with a direct string cast of its column.
            this.PAS_Descr = "";
        }
        #endregion

        #region Public methods
        public void Load(DataRow dr)
        {
            // Each direct cast unboxes the column value and must match its exact runtime type: a
            // boxed long or a DBNull in an int column throws InvalidCastException. A column name
            // absent from the row makes the DataRow indexer throw ArgumentException.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PAS_Id = (int)dr["PAS_Id"];
            this.PAS_PAS_Id_Combination = Util.CheckForNullableInteger(dr["PAS_PAS_Id_Combination"]);
            this.PAS_DEL_Id = (int)dr["PAS_DEL_Id"];
            this.PAS_SHI_Id = (int)dr["PAS_SHI_Id"];
            this.PAS_PAT_Id = (int)dr["PAS_PAT_Id"];
            this.PAS_USR_Id = Util.CheckForNullableInteger(dr["PAS_USR_Id"]);
            this.PAS_DIS_Id = (int)dr["PAS_DIS_Id"];
            this.PAS_Descr = (string)dr["PAS_Descr"];
            this.PAS_Quantity = (decimal)dr["PAS_Quantity"];
            this.PAS_PFactorOffTime = (decimal)dr["PAS_PFactorOffTime"];
            this.PAS_ManualPrice = Util.CheckForNullableDecimal(dr["PAS_ManualPrice"]);
            this.PAS_ManualPriceResource = Util.CheckForNullableDecimal(dr["PAS_ManualPriceResource"]);
            this.PAS_CreateDate = (DateTime)dr["PAS_CreateDate"];
            this.PAS_CurrencyDate = (DateTime)dr["PAS_CurrencyDate"];
            this.PAS_NoFuelExtra = Util.CheckForNullableBool(dr["PAS_NoFuelExtra"]);
            this.PAS_NoCurrencyExtra = Util.CheckForNullableBool(dr["PAS_NoCurrencyExtra"]);
            this.PAS_ExemptFromDiscount = Util.CheckForNullableBool(dr["PAS_ExemptFromDiscount"]);

            // Called only after every property above is assigned, so it sees the fully loaded
            // state; any assignment added below it would run after that call.
            this.SetOriginalValues<PriceAddService>();
        }
        #endregion
    }
}
