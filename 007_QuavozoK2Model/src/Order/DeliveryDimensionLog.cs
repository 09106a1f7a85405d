/*
 * Logs one set of measurements for a delivery: volume, area, load meter, length, width, weight,
 * package count, pricing weight and five extra dimensions, plus the time of logging. Every
 * measurement is nullable and read through Util helpers, so a row may leave any of them empty,
 * while the ids and the log time are cast directly and must be present.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryDimensionLog : ModelBase
    {
        public int DDL_Id { get; set; }

        public int DDL_DEL_Id { get; set; }

        public decimal? DDL_Volume { get; set; }

        public decimal? DDL_Area { get; set; }

        public decimal? DDL_LoadMeter { get; set; }

        public decimal? DDL_Length { get; set; }

        public decimal? DDL_Width { get; set; }

        public decimal? DDL_Weight { get; set; }

        public int? DDL_Packages { get; set; }

        public decimal? DDL_PricingWeight { get; set; }

        public decimal? DDL_ExtraDimension1 { get; set; }

        public decimal? DDL_ExtraDimension2 { get; set; }

        public decimal? DDL_ExtraDimension3 { get; set; }

        public decimal? DDL_ExtraDimension4 { get; set; }

        public decimal? DDL_ExtraDimension5 { get; set; } 

        public DateTime DDL_LogTime { get; set; }

        public DeliveryDimensionLog()
        {
            // A new log entry is stamped with the local current time through DateTime.Now; Load
            // overwrites it with the stored DDL_LogTime.
            DDL_LogTime = DateTime.Now;
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DDL_Id = (int)dr["DDL_Id"];
            DDL_DEL_Id = (int)dr["DDL_DEL_Id"];
            DDL_Volume = Util.CheckForNullableDecimal(dr["DDL_Volume"]);
            DDL_Area = Util.CheckForNullableDecimal(dr["DDL_Area"]);
            DDL_LoadMeter = Util.CheckForNullableDecimal(dr["DDL_LoadMeter"]);
            DDL_Length = Util.CheckForNullableDecimal(dr["DDL_Length"]);
            DDL_Width = Util.CheckForNullableDecimal(dr["DDL_Width"]);
            DDL_Weight = Util.CheckForNullableDecimal(dr["DDL_Weight"]);
            // Packages is the only integer measurement; all the others are decimals.
            DDL_Packages = Util.CheckForNullableInteger(dr["DDL_Packages"]);
            DDL_PricingWeight = Util.CheckForNullableDecimal(dr["DDL_PricingWeight"]);
            DDL_ExtraDimension1 = Util.CheckForNullableDecimal(dr["DDL_ExtraDimension1"]);
            DDL_ExtraDimension2 = Util.CheckForNullableDecimal(dr["DDL_ExtraDimension2"]);
            DDL_ExtraDimension3 = Util.CheckForNullableDecimal(dr["DDL_ExtraDimension3"]);
            DDL_ExtraDimension4 = Util.CheckForNullableDecimal(dr["DDL_ExtraDimension4"]);
            DDL_ExtraDimension5 = Util.CheckForNullableDecimal(dr["DDL_ExtraDimension5"]);
            DDL_LogTime = (DateTime)dr["DDL_LogTime"];
            // SetOriginalValues runs last, after DDL_LogTime has replaced the constructor's
            // timestamp, so it works with the stored time.
            SetOriginalValues<DeliveryDimensionLog>();
        }
    }
}
