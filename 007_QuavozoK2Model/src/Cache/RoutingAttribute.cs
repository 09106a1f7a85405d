/*
 * Loads one key/value routing attribute from a row into a cache entry, together with five optional
 * ids, RAT_PST_Id through RAT_VHT_Id; Load and the row constructor both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class RoutingAttribute : CacheItemModelBase
    {
        public int? RAT_PST_Id { get; set; }
        public int? RAT_PVT_Id { get; set; }
        public int? RAT_VHC_Id { get; set; }
        public int? RAT_EMP_Id { get; set; }
        public int? RAT_VHT_Id { get; set; }
        public string RAT_Key { get; set; }
        public string RAT_Value { get; set; }

        public RoutingAttribute() { }
        public RoutingAttribute(DataRow dr) { Load(dr); }

        /// <summary>
        /// No name, code or active column is read, so the inherited Name and IsActive are left
        /// unset. RAT_Key and RAT_Value are direct string casts and must be non-null.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["RAT_Id"];
			this.RAT_PST_Id = Util.CheckForNullableInteger(dr["RAT_PST_Id"]);
			this.RAT_PVT_Id = Util.CheckForNullableInteger(dr["RAT_PVT_Id"]);
			this.RAT_VHC_Id = Util.CheckForNullableInteger(dr["RAT_VHC_Id"]);
			this.RAT_EMP_Id = Util.CheckForNullableInteger(dr["RAT_EMP_Id"]);
			this.RAT_VHT_Id = Util.CheckForNullableInteger(dr["RAT_VHT_Id"]);
			this.RAT_Key = (string)dr["RAT_Key"];
			this.RAT_Value = (string)dr["RAT_Value"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
