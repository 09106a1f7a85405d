/*
 * Carries the settings of one spawn type row: three linked ids, a count of extra working days and
 * five flags, with POX_POT_Id stored as the inherited ParentId. Load and the DataRow constructor
 * both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PodTypeSpawnType : CacheItemModelBase
    {
        public int POX_POP_Id { get; set; }
        public int POX_PSX_Id { get; set; }
        public int POX_PST_Id { get; set; }
        public int POX_ExtraWorkingDays { get; set; }
        public bool POX_SpawnOrderDateIsPodDate { get; set; }
        public bool POX_SkipInSpawnDepthCount { get; set; }
        public bool POX_SaturdayIsWorkingDay { get; set; }
        public bool POX_SundayIsWorkingDay { get; set; }
        public bool POX_SpawnResourceCopiedFromOrder { get; set; }

        public PodTypeSpawnType()
        {
        }
        public PodTypeSpawnType(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["POX_Id"];
            // The parent and the three link ids pass through Util.CheckForNullInteger into
            // non-nullable int members. A caller cannot tell an unset link apart from whatever
            // value that helper returns for it.
            ParentId = Util.CheckForNullInteger(dr["POX_POT_Id"]);
            POX_POP_Id = Util.CheckForNullInteger(dr["POX_POP_Id"]);
            POX_PSX_Id = Util.CheckForNullInteger(dr["POX_PSX_Id"]);
            POX_PST_Id = Util.CheckForNullInteger(dr["POX_PST_Id"]);
            // The day count and all five flags are cast directly, so each needs a non-null value
            // of the exact column type.
            POX_ExtraWorkingDays = (int)dr["POX_ExtraWorkingDays"];
            POX_SpawnOrderDateIsPodDate = (bool)dr["POX_SpawnOrderDateIsPodDate"];
            POX_SkipInSpawnDepthCount = (bool)dr["POX_SkipInSpawnDepthCount"];
            POX_SaturdayIsWorkingDay = (bool)dr["POX_SaturdayIsWorkingDay"];
            POX_SundayIsWorkingDay = (bool)dr["POX_SundayIsWorkingDay"];
            POX_SpawnResourceCopiedFromOrder = (bool)dr["POX_SpawnResourceCopiedFromOrder"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
