/*
 * Loads a route type row into a cache entry, deriving the active flag from the id instead of
 * reading a column.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class RouteType : CacheItemModelBase
    {
        public string ROT_Descr { get; set; }

        public RouteType() { }
        public RouteType(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["ROT_Id"];
			this.Order = (int)dr["ROT_Order"];
			this.Code = (string)dr["ROT_Code"];
			this.Name = (string)dr["ROT_Name"];
			this.ROT_Descr = (string)dr["ROT_Descr"];
			// Needs Id to be set first: Id 3 yields false, and any other id, say 2, yields true.
			this.IsActive = Id != 3;
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
