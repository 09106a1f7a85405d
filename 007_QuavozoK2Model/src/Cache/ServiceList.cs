/*
 * Loads a service list row into a cache entry: order, code, name, description, and default and
 * active flags. Load and the row constructor both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ServiceList : CacheItemModelBase
    {
        public string SEL_Descr { get; set; }

        public ServiceList() { }
        public ServiceList(DataRow dr) { Load(dr); }

        /// <summary>
        /// Every column here is a direct cast, so any NULL throws InvalidCastException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["SEL_Id"];
			this.Order = (int)dr["SEL_Order"];
			this.Code = (string)dr["SEL_Code"];
			this.Name = (string)dr["SEL_Name"];
			this.SEL_Descr = (string)dr["SEL_Descr"];
			this.IsDefault = (bool)dr["SEL_Default"];
			this.IsActive = (bool)dr["SEL_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
