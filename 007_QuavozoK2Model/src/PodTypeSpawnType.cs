/*
 * Describes one spawn rule of a POD type, read from a database row; PodType builds these through
 * the row constructor. Load only forwards to LoadAsSearchResult, so both methods read every
 * column.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PodTypeSpawnType : ModelBase
    {
        public int POX_Id { get; set; }
        public int POX_POT_Id { get; set; }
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
            // Defaults for a new rule. The row constructor does not chain to this one, but its
            // Load overwrites both ids anyway.
            this.POX_POP_Id = 1;
            POX_PSX_Id = 3;
        }

        public PodTypeSpawnType(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.POX_Id = (int)dr["POX_Id"];
            // The four ids go through Util.CheckForNullInteger into non-nullable ints, while the
            // working-day count and the flags are cast directly and must not be NULL.
            this.POX_POT_Id = Util.CheckForNullInteger(dr["POX_POT_Id"]);
            this.POX_POP_Id = Util.CheckForNullInteger(dr["POX_POP_Id"]);
            this.POX_PSX_Id = Util.CheckForNullInteger(dr["POX_PSX_Id"]);
            this.POX_PST_Id = Util.CheckForNullInteger(dr["POX_PST_Id"]);
            this.POX_ExtraWorkingDays = (int)dr["POX_ExtraWorkingDays"];
            this.POX_SpawnOrderDateIsPodDate = (bool)dr["POX_SpawnOrderDateIsPodDate"];
            this.POX_SkipInSpawnDepthCount = (bool)dr["POX_SkipInSpawnDepthCount"];
            this.POX_SaturdayIsWorkingDay = (bool)dr["POX_SaturdayIsWorkingDay"];
            this.POX_SundayIsWorkingDay = (bool)dr["POX_SundayIsWorkingDay"];
            this.POX_SpawnResourceCopiedFromOrder = (bool) dr["POX_SpawnResourceCopiedFromOrder"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
