/*
 * Holds one column setting row and fills it from a DataRow. The constructor gives SWK_DisplayName
 * an empty string, and Load then overwrites every property from the column of the same name. Most
 * SWK_ values are read by direct casts, while the optional user id, the two fallback colors and
 * the three SCW_ values go through the nullable helpers into nullable properties.
 */
using System;
using System.Data;

using static Quavozo.Utility.Util;

namespace Quavozo.K2.Model
{
    public class StateWindowWindowColumn : ModelBase
    {
        public Int32 SWK_Id { get; set; }
        public Int32 SWK_SWW_Id { get; set; }
        public Int32 SWK_SWC_Id { get; set; }
        public int? SWK_SWU_Id { get; set; }
        public Int32 SWK_Order { get; set; }
        public Int32 SWK_Width { get; set; }
        public Int32? SWK_FallbackForeColor { get; set; }
        public Int32? SWK_FallbackBackColor { get; set; }
        public string SWK_DisplayName { get; set; }
        public Boolean SWK_SortDefault { get; set; }
        public Boolean SWK_SortDescending { get; set; }
        public string SWK_StringFormat { get; set; }
        public Int32? SCW_Width { get; set; }
        public Int32? SCW_SortOrder { get; set; }
        public Boolean? SCW_SortDescending { get; set; }

        public StateWindowWindowColumn()
        {
            SWK_DisplayName = string.Empty;
        }

        /// <summary>
        /// Has no body, so the call to it at the start of Load changes nothing; any read added here
        /// would run before the reads in Load and would need its column in every row passed to
        /// Load.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            //Empty at the moment
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // Direct unboxing casts need the column to hold exactly that type: a DBNull, or an
            // integer boxed as Int64 or Int16, throws InvalidCastException, and a column name
            // missing from the row makes the DataRow indexer throw.
            SWK_Id = (Int32)dr["SWK_Id"];
            SWK_SWW_Id = (Int32)dr["SWK_SWW_Id"];
            SWK_SWC_Id = (Int32)dr["SWK_SWC_Id"];
            SWK_SWU_Id = CheckForNullableInteger(dr["SWK_SWU_Id"]);
            SWK_Order = (Int32)dr["SWK_Order"];
            SWK_Width = (Int32)dr["SWK_Width"];
            SWK_FallbackForeColor = CheckForNullableInteger(dr["SWK_FallbackForeColor"]);
            SWK_FallbackBackColor = CheckForNullableInteger(dr["SWK_FallbackBackColor"]);
            SWK_DisplayName = (string)dr["SWK_DisplayName"];
            SWK_SortDefault = (Boolean)dr["SWK_SortDefault"];
            SWK_SortDescending = (Boolean)dr["SWK_SortDescending"];
            SWK_StringFormat = (string)dr["SWK_StringFormat"];

            SCW_Width = CheckForNullableInteger(dr["SCW_Width"]);
            SCW_SortOrder = CheckForNullableInteger(dr["SCW_SortOrder"]);
            SCW_SortDescending = CheckForNullableBool(dr["SCW_SortDescending"]);
        }
    }
}
