/*
 * Copies a customer category row's id, order, name, description and active flag into a cache item;
 * Load and the DataRow constructor both run LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CustomerCategory : CacheItemModelBase {
		public string CUC_Descr { get; set; }

		public CustomerCategory() {
		}

		public CustomerCategory(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CUC_Id"];
			Order = (int)dr["CUC_Order"];
			Name = (string)dr["CUC_Name"];
			CUC_Descr = (string)dr["CUC_Descr"];
			IsActive = (bool)dr["CUC_Active"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
