/*
 * Loads one route group row, including an optional ROG_ACM_Id, into a cache entry; Load and the
 * row constructor both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class RouteGroup : CacheItemModelBase
    {
        public int? ROG_ACM_Id { get; set; }
        public string ROG_Descr { get; set; }

        public RouteGroup() { }
        public RouteGroup(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["ROG_Id"];
			// Nullable and passed through Util.CheckForNullableInteger; the other columns use
			// direct casts and must be non-null.
			ROG_ACM_Id = Util.CheckForNullableInteger(dr["ROG_ACM_Id"]);
			this.Order = (int)dr["ROG_Order"];
			this.Code = (string)dr["ROG_Code"];
			this.Name = (string)dr["ROG_Name"];
			this.ROG_Descr = (string)dr["ROG_Descr"];
			this.IsActive = (bool)dr["ROG_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
