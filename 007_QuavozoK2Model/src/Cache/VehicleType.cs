/*
 * Maps a vehicle-type row onto a cache item. It reads optional VIN and VTM ids and icon index,
 * optional capacity and five extra dimensions, a cargo-hold string, background and foreground
 * colors and a trailer flag. It also fills the inherited office id, id, order, code, name, default
 * and active flags. The DataRow constructor calls Load, which forwards to LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class VehicleType : CacheItemModelBase
    {

        public int? VHT_VIN_Id { get; set; }
        public int? VHT_VTM_Id { get; set; }
        public int? VHT_IconIndex { get; set; }
        /// <summary>
        /// These capacity fields match Vehicle's VHC_ dimensions in name and nullability.
        /// </summary>
        public decimal? VHT_Area { get; set; }
        public decimal? VHT_Weight { get; set; }
        public decimal? VHT_Volume { get; set; }
        public decimal? VHT_LoadMeter { get; set; }
        public decimal? VHT_ExtraDimension1 { get; set; }
        public decimal? VHT_ExtraDimension2 { get; set; }
        public decimal? VHT_ExtraDimension3 { get; set; }
        public decimal? VHT_ExtraDimension4 { get; set; }
        public decimal? VHT_ExtraDimension5 { get; set; }
        public string VHT_CargoHold { get; set; }
        /// <summary>
        /// Unlike Trail's colors, these are non-nullable ints cast directly, so their columns must
        /// not be DBNull.
        /// </summary>
        public int VHT_BackgroundColor { get; set; }
        public int VHT_ForegroundColor { get; set; }
        public bool VHT_IsTrailer { get; set; }

        public VehicleType()
        {

        }

        public VehicleType(DataRow dr)
        {
            this.Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["VHT_Id"];
            this.VHT_VIN_Id = Util.CheckForNullableInteger(dr["VHT_VIN_Id"]);
            this.VHT_VTM_Id = Util.CheckForNullableInteger(dr["VHT_VTM_Id"]);
            this.Order = (int)dr["VHT_Order"];
            this.Code = (string)dr["VHT_Code"];
            this.Name = (string)dr["VHT_Name"];
            this.VHT_IconIndex = Util.CheckForNullableInteger(dr["VHT_IconIndex"]);
            // VHT_Default fills the inherited IsDefault.
            this.IsDefault = (bool)dr["VHT_Default"];
            this.VHT_Area = Util.CheckForNullableDecimal(dr["VHT_Area"]);
            this.VHT_Weight = Util.CheckForNullableDecimal(dr["VHT_Weight"]);
            this.VHT_Volume = Util.CheckForNullableDecimal(dr["VHT_Volume"]);
            this.VHT_LoadMeter = Util.CheckForNullableDecimal(dr["VHT_LoadMeter"]);
            this.VHT_ExtraDimension1 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension1"]);
            this.VHT_ExtraDimension2 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension2"]);
            this.VHT_ExtraDimension3 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension3"]);
            this.VHT_ExtraDimension4 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension4"]);
            this.VHT_ExtraDimension5 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension5"]);
            // This is the only string read through Util.CheckForNullString. VHT_Code and VHT_Name
            // are cast directly and throw on DBNull.
            this.VHT_CargoHold = Util.CheckForNullString(dr["VHT_CargoHold"]);
            this.VHT_BackgroundColor = (int)dr["VHT_BackgroundColor"];
            this.VHT_ForegroundColor = (int)dr["VHT_ForegroundColor"];
            this.VHT_IsTrailer = (bool)dr["VHT_IsTrailer"];
            // IsActive is set last, so a failing cast on any earlier column leaves it at its
            // default.
            this.IsActive = (bool)dr["VHT_Active"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
