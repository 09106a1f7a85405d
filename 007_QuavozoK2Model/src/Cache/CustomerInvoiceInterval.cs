/*
 * Maps a customer invoice interval row's id, order, name, description and active flag into a cache
 * item; Load and the DataRow constructor both delegate to LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CustomerInvoiceInterval : CacheItemModelBase {
		public string CII_Descr { get; set; }

		public CustomerInvoiceInterval() {
		}

		public CustomerInvoiceInterval(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CII_Id"];
			Order = (int)dr["CII_Order"];
			Name = (string)dr["CII_Name"];
			CII_Descr = (string)dr["CII_Descr"];
			IsActive = (bool)dr["CII_Active"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
