/*
 * Maps one customer price list access row into a cache item, with ParentId taken from CPA_CUS_Id
 * and CPA_PLI_Id kept in its own property; Load and the DataRow constructor both run
 * LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CustomerPriceListAccess : CacheItemModelBase {
		public int CPA_PLI_Id { get; set; }

		public CustomerPriceListAccess() {
		}

		public CustomerPriceListAccess(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CPA_Id"];
			CPA_PLI_Id = (int)dr["CPA_PLI_Id"];
			ParentId = (int)dr["CPA_CUS_Id"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
