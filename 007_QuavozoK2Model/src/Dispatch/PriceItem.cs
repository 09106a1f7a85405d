/*
 * Maps one price-item row from a DataTable onto a serializable model object that inherits OFF_Id
 * from ModelBase. The constructor gives every string property an empty value. Load then overwrites
 * each property from the column of the same name, and also reads four PCC_ columns that the row
 * must carry alongside the PIT_ ones. Required values are unboxed with direct casts, while
 * optional keys and amounts pass through Util helpers into nullable properties.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class PriceItem : ModelBase
    {
        /// <summary>
        /// Load fills the properties typed Int32 rather than Int32? by direct unboxing, so a DBNull
        /// in one of those columns makes Load throw an InvalidCastException instead of storing a
        /// default.
        /// </summary>
        public Int32 PIT_Id { get; set; }
        public Int32? PIT_DEL_Id { get; set; }
        public Int32 PIT_PCC_Id { get; set; }
        public Int32? PIT_MAS_Id { get; set; }
        public String PIT_Descr { get; set; }
        public String PIT_ExtraId1 { get; set; }
        public String PIT_ExtraId2 { get; set; }
        public String PIT_ExtraId3 { get; set; }
        public String PIT_ExtraId4 { get; set; }
        public String PIT_ExtraId5 { get; set; }
        public String PIT_ExtraId6 { get; set; }
        public String PIT_ExtraId7 { get; set; }
        public String PIT_ExtraId8 { get; set; }
        public Decimal? PIT_Quantity { get; set; }
        public Decimal? PIT_Unit1Quantity { get; set; }
        public Decimal? PIT_Unit2Quantity { get; set; }
        /// <summary>
        /// Both unit ids are non-nullable, yet Load fills them through Util.CheckForNullInteger
        /// rather than the nullable helper used for PIT_MAS_Id, so whatever that helper returns for
        /// a column ends up here as a plain Int32.
        /// </summary>
        public Int32 PIT_PCU_Id_Unit1 { get; set; }
        public Int32 PIT_PCU_Id_Unit2 { get; set; }
        public Decimal? PIT_UnitPrice { get; set; }
        public Decimal? PIT_UnitPriceResource { get; set; }
        public Decimal? PIT_FixedPrice { get; set; }
        public Decimal? PIT_FixedPriceResource { get; set; }
        public Decimal? PIT_DiscountFactor { get; set; }
        public Decimal? PIT_DiscountAmount { get; set; }
        public Decimal? PIT_KickBackFactor { get; set; }
        public Decimal? PIT_KickBackAmount { get; set; }

        /// <summary>
        /// These are not PIT_ columns: Load reads them from PCC_ columns of the same row, so a row
        /// that carries only price-item columns makes the DataRow indexer throw an
        /// ArgumentException.
        /// </summary>
        public String PCC_Code{get; set;}
        public String PCC_Name{get; set;}
        public Boolean PCC_AvailableInMobileDevice{ get; set;}
        public Boolean PCC_TollFee{ get; set;}

        /// <summary>
        /// Setting every string to String.Empty means an instance that never went through Load does
        /// not expose null text.
        /// </summary>
        public PriceItem()
        {
            PIT_Descr = String.Empty;
            PIT_ExtraId1 = String.Empty;
            PIT_ExtraId2 = String.Empty;
            PIT_ExtraId3 = String.Empty;
            PIT_ExtraId4 = String.Empty;
            PIT_ExtraId5 = String.Empty;
            PIT_ExtraId6 = String.Empty;
            PIT_ExtraId7 = String.Empty;
            PIT_ExtraId8 = String.Empty;
        }
        
        public void LoadAsSearchResult(DataRow dr)
        {
            
        }

        /// <summary>
        /// Runs LoadAsSearchResult first, so any property that method sets and this method also
        /// sets ends up with this method's value.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.PIT_Id = (Int32)dr["PIT_Id"];
            this.PIT_DEL_Id = Util.CheckForNullableInteger(dr["PIT_DEL_Id"]);
            this.PIT_PCC_Id = (Int32)dr["PIT_PCC_Id"];
            this.PIT_MAS_Id = Util.CheckForNullableInteger(dr["PIT_MAS_Id"]);
            // These are plain string casts, and DBNull cannot be cast to String. Each of these
            // nine columns must hold text (an empty string is fine), or Load stops with an
            // InvalidCastException partway through, leaving the earlier properties already
            // assigned.
            this.PIT_Descr = (String)dr["PIT_Descr"];
            this.PIT_ExtraId1 = (String)dr["PIT_ExtraId1"];
            this.PIT_ExtraId2 = (String)dr["PIT_ExtraId2"];
            this.PIT_ExtraId3 = (String)dr["PIT_ExtraId3"];
            this.PIT_ExtraId4 = (String)dr["PIT_ExtraId4"];
            this.PIT_ExtraId5 = (String)dr["PIT_ExtraId5"];
            this.PIT_ExtraId6 = (String)dr["PIT_ExtraId6"];
            this.PIT_ExtraId7 = (String)dr["PIT_ExtraId7"];
            this.PIT_ExtraId8 = (String)dr["PIT_ExtraId8"];
            this.PIT_Quantity = Util.CheckForNullableDecimal(dr["PIT_Quantity"]);
            this.PIT_Unit1Quantity = Util.CheckForNullableDecimal(dr["PIT_Unit1Quantity"]);
            this.PIT_Unit2Quantity = Util.CheckForNullableDecimal(dr["PIT_Unit2Quantity"]);
            this.PIT_PCU_Id_Unit1 = Util.CheckForNullInteger(dr["PIT_PCU_Id_Unit1"]);
            this.PIT_PCU_Id_Unit2 = Util.CheckForNullInteger(dr["PIT_PCU_Id_Unit2"]);
            this.PIT_UnitPrice = Util.CheckForNullableDecimal(dr["PIT_UnitPrice"]);
            this.PIT_UnitPriceResource = Util.CheckForNullableDecimal(dr["PIT_UnitPriceResource"]);
            this.PIT_FixedPrice = Util.CheckForNullableDecimal(dr["PIT_FixedPrice"]);
            this.PIT_FixedPriceResource = Util.CheckForNullableDecimal(dr["PIT_FixedPriceResource"]);
            this.PIT_DiscountFactor = Util.CheckForNullableDecimal(dr["PIT_DiscountFactor"]);
            this.PIT_DiscountAmount = Util.CheckForNullableDecimal(dr["PIT_DiscountAmount"]);
            this.PIT_KickBackFactor = Util.CheckForNullableDecimal(dr["PIT_KickBackFactor"]);
            this.PIT_KickBackAmount = Util.CheckForNullableDecimal(dr["PIT_KickBackAmount"]);
            
            this.PCC_Code = (String)dr["PCC_Code"];
            this.PCC_Name = (String)dr["PCC_Name"];
            // Unboxing needs the exact boxed type: a bit column arrives as Boolean, but an
            // integer-typed column holding 0 or 1 would throw here.
            this.PCC_AvailableInMobileDevice = (Boolean)dr["PCC_AvailableInMobileDevice"];
            this.PCC_TollFee = (Boolean)dr["PCC_TollFee"];
        }
    }
}
