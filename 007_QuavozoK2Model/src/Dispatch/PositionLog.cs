/*
 * Holds one recorded position with optional employee, vehicle, shipment and POL_WSE_Id references,
 * coordinates, altitude, direction, speed and time. Unlike the other model classes, Load reads
 * even the non-nullable properties through Util's CheckForNull helpers instead of casting them.
 * Whatever those helpers return for a null column is what ends up in the plain int, decimal and
 * DateTime properties.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class PositionLog : ModelBase
    {
        public int POL_Id { get; set; }
        public int? POL_WSE_Id { get; set; }
        public int? POL_EMP_Id { get; set; }
        public int? POL_VHC_Id { get; set; }
        public int? POL_SHI_Id { get; set; }
        /// <summary>
        /// Stored as decimals and filled through Util.CheckForNullDecimal rather than an unboxing
        /// cast.
        /// </summary>
        public decimal POL_Longitude { get; set; }
        public decimal POL_Latitude { get; set; }
        public decimal POL_Altitude { get; set; }
        public decimal POL_Direction { get; set; }
        public decimal POL_Speed { get; set; }
        public DateTime POL_Time { get; set; }

        public PositionLog()
        {

        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Only OFF_Id is cast directly here. POL_Id and all coordinate and time columns go through
        /// the CheckForNull helpers, and the optional keys go through CheckForNullableInteger.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            POL_Id = Util.CheckForNullInteger(dr["POL_Id"]);
            POL_WSE_Id = Util.CheckForNullableInteger(dr["POL_WSE_Id"]);
            POL_EMP_Id = Util.CheckForNullableInteger(dr["POL_EMP_Id"]);
            POL_VHC_Id = Util.CheckForNullableInteger(dr["POL_VHC_Id"]);
            POL_SHI_Id = Util.CheckForNullableInteger(dr["POL_SHI_Id"]);
            POL_Longitude = Util.CheckForNullDecimal(dr["POL_Longitude"]);
            POL_Latitude = Util.CheckForNullDecimal(dr["POL_Latitude"]);
            POL_Altitude = Util.CheckForNullDecimal(dr["POL_Altitude"]);
            POL_Direction = Util.CheckForNullDecimal(dr["POL_Direction"]);
            POL_Speed = Util.CheckForNullDecimal(dr["POL_Speed"]);
            POL_Time = Util.CheckForNullDate(dr["POL_Time"]);
        }
    }
}
