/*
 * Copies a currency extra group row's id, name, description, order and active flag into a cache
 * item; Load and the DataRow constructor both run LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CurrencyExtraGroup : CacheItemModelBase {
		public string CEG_Descr { get; set; }

		public CurrencyExtraGroup() {
		}

		public CurrencyExtraGroup(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CEG_Id"];
			Name = (string)dr["CEG_Name"];
			CEG_Descr = (string)dr["CEG_Descr"];
			Order = (int)dr["CEG_Order"];
			IsActive = (bool)dr["CEG_Active"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
