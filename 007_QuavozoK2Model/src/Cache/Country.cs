/*
 * Maps a country row into a cache item through LoadAsSearchResult, which both Load and the DataRow
 * constructor call.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache {
	public class Country : CacheItemModelBase {
		public int COU_ADF_Id { get; set; }
		public int COU_TAX_Id { get; set; }

		public Country() {
		}

		public Country(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["COU_Id"];
			COU_ADF_Id = (int)dr["COU_ADF_Id"];
			// Unlike COU_ADF_Id, this column goes through Util, so it is the one id here that may
			// be DBNull.
			COU_TAX_Id = Util.CheckForNullInteger(dr["COU_TAX_Id"]);
			Name = (string)dr["COU_Name"];
			Code = (string)dr["COU_Code"];
			IsActive = (bool)dr["COU_Active"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
