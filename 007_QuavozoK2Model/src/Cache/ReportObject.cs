/*
 * Turns a row into a cache entry holding office id, ROB_Id, name and active flag; the constructor
 * and Load both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ReportObject : CacheItemModelBase
    {
        public ReportObject() { }
        public ReportObject(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["ROB_Id"];
			this.Name = (string)dr["ROB_Name"];
			this.IsActive = (bool)dr["ROB_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
