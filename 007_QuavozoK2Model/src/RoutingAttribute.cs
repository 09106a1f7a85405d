/*
 * Holds a RAT_Key and RAT_Value pair that can reference up to five optional records through the
 * PST, PVT, VHC, EMP and VHT ids, and fills it from a DataRow. LoadAsSearchResult reads only
 * OFF_Id; Load calls it and then reads every column, with the key and value cast directly as
 * non-null strings.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RoutingAttribute : ModelBase
    {
        public int RAT_Id { get; set; }
        /// <summary>
        /// These five ids are nullable, unlike the int references in Route and Region, and Load
        /// reads them through CheckForNullableInteger.
        /// </summary>
        public int? RAT_PST_Id { get; set; }
        public int? RAT_PVT_Id { get; set; }
        public int? RAT_VHC_Id { get; set; }
        public int? RAT_EMP_Id { get; set; }
        public int? RAT_VHT_Id { get; set; }
        public string RAT_Key { get; set; }
        public string RAT_Value { get; set; }

        public RoutingAttribute()
        {
            RAT_Key = string.Empty;
            RAT_Value = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int) dr["OFF_Id"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            RAT_Id = (int)dr["RAT_Id"];
            RAT_PST_Id = dr["RAT_PST_Id"].CheckForNullableInteger();
            RAT_PVT_Id = dr["RAT_PVT_Id"].CheckForNullableInteger();
            RAT_VHC_Id = dr["RAT_VHC_Id"].CheckForNullableInteger();
            RAT_EMP_Id = dr["RAT_EMP_Id"].CheckForNullableInteger();
            RAT_VHT_Id = dr["RAT_VHT_Id"].CheckForNullableInteger();
            RAT_Key = (string)dr["RAT_Key"];
            RAT_Value = (string)dr["RAT_Value"];
        }
    }
}
