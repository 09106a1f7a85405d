/*
 * Loads a service time group row into a cache entry of office id, STG_Id, name and active flag;
 * Load and the row constructor share LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ServiceTimeGroup : CacheItemModelBase
    {
        public ServiceTimeGroup() { }
        public ServiceTimeGroup(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["STG_Id"];
			this.Name = (string)dr["STG_Name"];
			this.IsActive = (bool)dr["STG_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
