/*
 * Loads only office id, RRS_Id and RRS_Name from a row; no active flag is read, and Load and the
 * row constructor both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class RoundingRuleSet : CacheItemModelBase
    {
        public RoundingRuleSet() { }
        public RoundingRuleSet(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["RRS_Id"];
			this.Name = (string)dr["RRS_Name"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
