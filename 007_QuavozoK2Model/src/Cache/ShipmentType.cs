/*
 * Loads only office id, STY_Id and STY_Name from a row into a cache entry; Load and the row
 * constructor share LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ShipmentType : CacheItemModelBase
    {
        public ShipmentType() { }
        public ShipmentType(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["STY_Id"];
			this.Name = (string)dr["STY_Name"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
