/*
 * Maps a vehicle row onto a cache item. It reads type and secondary foreign ids, optional fuel and
 * currency flags, registration, optional capacity dimensions and cost, stay time, two flags and a
 * change timestamp. It also fills the inherited office id, id, code, name and active flag. The
 * DataRow constructor calls Load, which forwards to LoadAsSearchResult, so there is a single
 * column mapping. Columns read by direct cast must be present and non-null, or the load throws
 * with the object partly filled.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Vehicle : CacheItemModelBase
    {

        public int VHC_VHT_Id { get; set; }
        public int VHC_PVT_Id { get; set; }
        /// <summary>
        /// VHC_PVT_Id through VHC_CEG_Id are plain int but filled through Util.CheckForNullInteger,
        /// and only VHC_VHT_Id is cast directly.
        /// </summary>
        public int VHC_SUP_Id { get; set; }
        public int VHC_RPS_Id { get; set; }
        public int VHC_REG_Id { get; set; }
        public int VHC_FEG_Id { get; set; }
        public int VHC_CEG_Id { get; set; }
        /// <summary>
        /// Unlike the matching Supplier flags, these two are bool? and read through
        /// Util.CheckForNullableBool.
        /// </summary>
        public bool? VHC_NoFuelExtra { get; set; }
        public bool? VHC_NoCurrencyExtra { get; set; }
        public string VHC_Descr { get; set; }
        public string VHC_RegNo { get; set; }
        /// <summary>
        /// Volume, area, weight, load meter, the five extra dimensions and cost are all decimal?
        /// and read through Util.CheckForNullableDecimal.
        /// </summary>
        public decimal? VHC_Volume { get; set; }
        public decimal? VHC_Area { get; set; }
        public decimal? VHC_Weight { get; set; }
        public decimal? VHC_LoadMeter { get; set; }
        public decimal? VHC_ExtraDimension1 { get; set; }
        public decimal? VHC_ExtraDimension2 { get; set; }
        public decimal? VHC_ExtraDimension3 { get; set; }
        public decimal? VHC_ExtraDimension4 { get; set; }
        public decimal? VHC_ExtraDimension5 { get; set; }
        public decimal? VHC_Cost { get; set; }
        /// <summary>
        /// VHC_StayTime is a required int, and the code gives it no unit.
        /// </summary>
        public int VHC_StayTime { get; set; }
        public bool VHC_CostMandatory { get; set; }
        public bool VHC_ExcludeFromRouteAssignedShipmentsAutomatically { get; set; }
        public DateTime VHC_Changed { get; set; }

        public Vehicle()
        {
            
        }

        public Vehicle(DataRow dr)
        {
            this.Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["VHC_Id"];
            this.VHC_VHT_Id = (int)dr["VHC_VHT_Id"];
            this.VHC_PVT_Id = Util.CheckForNullInteger(dr["VHC_PVT_Id"]);
            this.VHC_SUP_Id = Util.CheckForNullInteger(dr["VHC_SUP_Id"]);
            this.VHC_RPS_Id = Util.CheckForNullInteger(dr["VHC_RPS_Id"]);
            this.VHC_REG_Id = Util.CheckForNullInteger(dr["VHC_REG_Id"]);
            this.VHC_FEG_Id = Util.CheckForNullInteger(dr["VHC_FEG_Id"]);
            this.VHC_CEG_Id = Util.CheckForNullInteger(dr["VHC_CEG_Id"]);
            this.VHC_NoFuelExtra = Util.CheckForNullableBool(dr["VHC_NoFuelExtra"]);
            this.VHC_NoCurrencyExtra = Util.CheckForNullableBool(dr["VHC_NoCurrencyExtra"]);
            this.VHC_ExcludeFromRouteAssignedShipmentsAutomatically = (bool)dr["VHC_ExcludeFromRouteAssignedShipmentsAutomatically"];
            // VHC_Number supplies the inherited Code. No order column is read, so Order keeps its
            // default.
            this.Code = (string)dr["VHC_Number"];
            this.Name = (string)dr["VHC_Name"];
            this.VHC_Descr = (string)dr["VHC_Descr"];
            this.VHC_RegNo = (string)dr["VHC_RegNo"];
            this.VHC_Volume = Util.CheckForNullableDecimal(dr["VHC_Volume"]);
            this.VHC_Area = Util.CheckForNullableDecimal(dr["VHC_Area"]);
            this.VHC_Weight = Util.CheckForNullableDecimal(dr["VHC_Weight"]);
            this.VHC_LoadMeter = Util.CheckForNullableDecimal(dr["VHC_LoadMeter"]);
            this.VHC_ExtraDimension1 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension1"]);
            this.VHC_ExtraDimension2 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension2"]);
            this.VHC_ExtraDimension3 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension3"]);
            this.VHC_ExtraDimension4 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension4"]);
            this.VHC_ExtraDimension5 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension5"]);
            this.VHC_Cost = Util.CheckForNullableDecimal(dr["VHC_Cost"]);
            this.VHC_StayTime = (int)dr["VHC_StayTime"];
            this.VHC_CostMandatory = (bool)dr["VHC_CostMandatory"];
            this.IsActive = (bool)dr["VHC_Active"];
            // VHC_Changed is cast straight to DateTime, so a DBNull there throws after every other
            // property has been set.
            this.VHC_Changed = (DateTime)dr["VHC_Changed"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
