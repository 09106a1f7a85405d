/*
 * Holds one row of temperature counts for an office, with an optional vehicle id and employee id.
 * Load calls the empty LoadAsSearchResult and then reads the four values itself.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class TemperatureLogData : ModelBase
    {
        public int? VHC_Id { get; set; }
        public int? EMP_Id { get; set; }
        public int ColdCount { get; set; }
        public int WarmCount { get; set; }

        public TemperatureLogData()
        {
            //	Dummy constructor
        }

        public void LoadAsSearchResult(DataRow dr)
        {

        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            VHC_Id = Util.CheckForNullableInteger(dr["VHC_Id"]);
            EMP_Id = Util.CheckForNullableInteger(dr["EMP_Id"]);
            // The counts are non-nullable ints filled through Util.CheckForNullInteger, while the
            // vehicle and employee ids stay nullable through Util.CheckForNullableInteger.
            ColdCount = Util.CheckForNullInteger(dr["ColdCount"]);
            WarmCount = Util.CheckForNullInteger(dr["WarmCount"]);
        }
    }
}
