/*
 * Loads a state window filter row, with order, name and a minute count, into a cache entry, taking
 * the office id from the caller instead of the row; Load and the row constructor share
 * LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class StateWindowFilter : CacheItemModelBase
    {
        public int SFI_Minutes { get; set; }

        public StateWindowFilter() { }
        public StateWindowFilter(DataRow dr, int OFF_Id) { Load(dr, OFF_Id); }

        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
		{
			this.OFF_Id = OFF_Id;
			this.Id = (int)dr["SFI_Id"];
			this.Order = (int)dr["SFI_Order"];
			this.Name = (string)dr["SFI_Name"];
			this.SFI_Minutes = (int)dr["SFI_Minutes"];
		}

		public void Load(DataRow dr, int OFF_Id)
		{
			LoadAsSearchResult(dr, OFF_Id);
		}
	}
}
