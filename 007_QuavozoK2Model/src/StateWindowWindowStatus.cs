/*
 * Holds one status filter row, made of many optional ids, a name and four flags, and fills it from
 * a DataRow. LoadAsSearchResult reads only the inherited OFF_Id. Load calls it first, then reads
 * OFF_Id again along with every SWT_ column, so both methods need an OFF_Id column in the row.
 * Every id except SWT_Id and SWT_SWW_Id is nullable and is read through CheckForNullableInteger,
 * while the name and the flags are cast directly.
 */
using System;
using System.Data;

using static Quavozo.Utility.Util;

namespace Quavozo.K2.Model
{
    public class StateWindowWindowStatus : ModelBase
    {
        public Int32 SWT_Id { get; set; }
        public Int32 SWT_SWW_Id { get; set; }
        public int? SWT_STS_Id { get; set; }
        public int? SWT_STS_Id_Delivery { get; set; }
        public int? SWT_STY_Id{ get; set; }
        public int? SWT_PVT_Id { get; set; }
        public int? SWT_PST_Id { get; set; }
        public int? SWT_REG_Id { get; set; }
        public int? SWT_TRA_Id { get; set; }
        public int? SWT_CUS_Id { get; set; }
        public Int32? SWT_SCO_OFF_Id { get; set; }
        public Int32? SWT_SCO_Id { get; set; }
        public Int32? SWT_HUB_OFF_Id_From { get; set; }
        public Int32? SWT_HUB_Id_From { get; set; }
        public Int32? SWT_HUB_OFF_Id_To { get; set; }
        public Int32? SWT_HUB_Id_To { get; set; }
        public Int32? SWT_HUB_OFF_Id_Any { get; set; }
        public Int32? SWT_HUB_Id_Any { get; set; }
        public string SWT_Name { get; set; }
        public Boolean SWT_Past { get; set; }
        public Boolean SWT_Present { get; set; }
        public Boolean SWT_Future { get; set; }
        public Boolean SWT_IncludeIncompleteDeliveryOptions { get; set; }

        public StateWindowWindowStatus()
        {
            // A new instance starts with an empty name instead of null. The nullable ids start as
            // null and the flags as false until Load runs.
            SWT_Name = string.Empty;
        }

        /// <summary>
        /// Sets only the inherited OFF_Id, and the cast throws InvalidCastException if the row
        /// holds DBNull or a non-Int32 value there.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (Int32)dr["OFF_Id"];
            SWT_Id = (Int32)dr["SWT_Id"];
            SWT_SWW_Id = (Int32)dr["SWT_SWW_Id"];
            SWT_STS_Id = CheckForNullableInteger(dr["SWT_STS_Id"]);
            SWT_STS_Id_Delivery = CheckForNullableInteger(dr["SWT_STS_Id_Delivery"]);
            SWT_STY_Id = CheckForNullableInteger(dr["SWT_STY_Id"]);
            SWT_PVT_Id = CheckForNullableInteger(dr["SWT_PVT_Id"]);
            SWT_PST_Id = CheckForNullableInteger(dr["SWT_PST_Id"]);
            SWT_REG_Id = CheckForNullableInteger(dr["SWT_REG_Id"]);
            SWT_TRA_Id = CheckForNullableInteger(dr["SWT_TRA_Id"]);
            SWT_CUS_Id = CheckForNullableInteger(dr["SWT_CUS_Id"]);
            SWT_SCO_OFF_Id = CheckForNullableInteger(dr["SWT_SCO_OFF_Id"]);
            SWT_SCO_Id = CheckForNullableInteger(dr["SWT_SCO_Id"]);
            SWT_HUB_OFF_Id_From = CheckForNullableInteger(dr["SWT_HUB_OFF_Id_From"]);
            SWT_HUB_Id_From = CheckForNullableInteger(dr["SWT_HUB_Id_From"]);
            SWT_HUB_OFF_Id_To = CheckForNullableInteger(dr["SWT_HUB_OFF_Id_To"]);
            SWT_HUB_Id_To = CheckForNullableInteger(dr["SWT_HUB_Id_To"]);
            SWT_HUB_OFF_Id_Any = CheckForNullableInteger(dr["SWT_HUB_OFF_Id_Any"]);
            SWT_HUB_Id_Any = CheckForNullableInteger(dr["SWT_HUB_Id_Any"]);
            // The name and the four flags are cast directly, so the row must hold non-null string
            // and Boolean values for them, unlike the optional ids above. If one of these casts
            // throws, the fields already assigned keep their new values.
            SWT_Name = (string)dr["SWT_Name"];
            SWT_Past = (Boolean)dr["SWT_Past"];
            SWT_Present = (Boolean)dr["SWT_Present"];
            SWT_Future = (Boolean)dr["SWT_Future"];
            SWT_IncludeIncompleteDeliveryOptions = (Boolean)dr["SWT_IncludeIncompleteDeliveryOptions"];
        }
    }
}
