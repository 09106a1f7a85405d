/*
 * Holds one target row with its own id, a parent SWA_SWW_Id and an optional SWA_STS_Id. Load first
 * runs LoadAsSearchResult, which sets the inherited OFF_Id, then sets OFF_Id again and reads the
 * three SWA_ columns.
 */
using System;
using System.Data;

using static Quavozo.Utility.Util;

namespace Quavozo.K2.Model
{
    public class StateWindowWindowTarget : ModelBase
    {
        public Int32 SWA_Id { get; set; }
        public Int32 SWA_SWW_Id { get; set; }
        public Int32? SWA_STS_Id { get; set; }

        public StateWindowWindowTarget()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (Int32)dr["OFF_Id"];
            SWA_Id = (Int32)dr["SWA_Id"];
            SWA_SWW_Id = (Int32)dr["SWA_SWW_Id"];
            SWA_STS_Id = CheckForNullableInteger(dr["SWA_STS_Id"]);
        }
    }
}
