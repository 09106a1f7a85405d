/*
 * Holds one logged position sample, read from a database row by Load: longitude, latitude,
 * altitude, direction, speed and time, with three optional ids linking it to other records.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PositionLog : ModelBase
    {
        public int POL_Id { get; set; }
        public int? POL_WSE_Id { get; set; }
        public int? POL_EMP_Id { get; set; }
        public int? POL_VHC_Id { get; set; }
        public Decimal POL_Longitude { get; set; }
        public Decimal POL_Latitude { get; set; }
        public Decimal POL_Altitude { get; set; }
        public Decimal POL_Direction { get; set; }
        public Decimal POL_Speed { get; set; }
        public DateTime POL_Time { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.POL_Id = (int)dr["POL_Id"];
            // The three link ids are nullable and go through Util.CheckForNullableInteger, because
            // a direct (int) cast fails on DBNull.
            this.POL_WSE_Id = Util.CheckForNullableInteger(dr["POL_WSE_Id"]);
            this.POL_EMP_Id = Util.CheckForNullableInteger(dr["POL_EMP_Id"]);
            this.POL_VHC_Id = Util.CheckForNullableInteger(dr["POL_VHC_Id"]);
            // An unboxing cast needs the exact stored type, so these columns must hold decimal
            // values; a float or double column, or NULL, throws InvalidCastException.
            POL_Longitude = (Decimal)dr["POL_Longitude"];
            POL_Latitude = (Decimal)dr["POL_Latitude"];
            POL_Altitude = (Decimal)dr["POL_Altitude"];
            POL_Direction = (Decimal)dr["POL_Direction"];
            POL_Speed = (Decimal)dr["POL_Speed"];
            POL_Time = (DateTime)dr["POL_Time"];
        }
    }
}
