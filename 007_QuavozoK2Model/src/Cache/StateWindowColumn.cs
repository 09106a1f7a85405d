/*
 * Loads a state window column definition from a row into a cache entry: the owning SWU id, name,
 * database name, binding and string format. The office id is passed in by the caller rather than
 * read from the row.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class StateWindowColumn : CacheItemModelBase
    {
        public int SWC_SWU_Id { get; set; }
        public string SWC_DBName { get; set; }
        public string SWC_Binding { get; set; }
        public string SWC_StringFormat { get; set; }

        public StateWindowColumn() { }
        public StateWindowColumn(DataRow dr, int OFF_Id) { Load(dr, OFF_Id); }

        /// <summary>
        /// All four strings are direct casts and must be non-null.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
		{
			this.OFF_Id = OFF_Id;
			this.Id = (int)dr["SWC_Id"];
			this.SWC_SWU_Id = (int)dr["SWC_SWU_Id"];
			this.Name = (string)dr["SWC_Name"];
			this.SWC_DBName = (string)dr["SWC_DBName"];
			this.SWC_Binding = (string)dr["SWC_Binding"];
			this.SWC_StringFormat = (string)dr["SWC_StringFormat"];
		}

		public void Load(DataRow dr, int OFF_Id)
		{
			LoadAsSearchResult(dr, OFF_Id);
		}
	}
}
