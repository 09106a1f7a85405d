/*
 * Holds a POD time limit with optional minute counts after completion and after ordering, read
 * from a database row. Load calls LoadAsSearchResult and then adds the description and both
 * counts.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PodTimeLimit : ModelBase
    {
        public int PTL_Id { get; set; }
        public string PTL_Name { get; set; }
        public string PTL_Descr { get; set; }
        public int? PTL_MinutesAfterCompletion { get; set; }
        public int? PTL_MinutesAfterOrdering { get; set; }
        public bool PTL_Active { get; set; }
        public int SortOrder { get; set; }

        public PodTimeLimit()
        {
            this.PTL_Name = string.Empty;
            this.PTL_Descr = string.Empty;
            this.PTL_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PTL_Id = (int)dr["PTL_Id"];
            // The name and description use ToString, which gives an empty string for a NULL column
            // instead of throwing.
            this.PTL_Name = dr["PTL_Name"].ToString();
            IsDefault = System.Convert.ToBoolean(dr["PTL_Default"]);
            this.PTL_Active = (bool)dr["PTL_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            this.PTL_Descr = dr["PTL_Descr"].ToString();
            // Both minute counts are nullable and pass through Util.CheckForNullableInteger,
            // because a direct (int) cast throws on DBNull.
            this.PTL_MinutesAfterCompletion = Util.CheckForNullableInteger(dr["PTL_MinutesAfterCompletion"]);
            this.PTL_MinutesAfterOrdering = Util.CheckForNullableInteger(dr["PTL_MinutesAfterOrdering"]);
        }
    }
}
