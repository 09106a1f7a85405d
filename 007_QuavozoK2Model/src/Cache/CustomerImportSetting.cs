/*
 * Copies one key/value pair from a customer import setting row into a cache item. Both Load and
 * the DataRow constructor run LoadAsSearchResult, and neither string column may be DBNull.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CustomerImportSetting : CacheItemModelBase {
		public string CIS_Key { get; set; }
		public string CIS_Value { get; set; }

		public CustomerImportSetting() {
		}

		public CustomerImportSetting(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CIS_Id"];
			CIS_Key = (string)dr["CIS_Key"];
			CIS_Value = (string)dr["CIS_Value"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
