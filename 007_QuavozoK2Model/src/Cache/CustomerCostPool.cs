/*
 * Maps a customer cost pool row into a cache item, including the inherited Order, IsActive and
 * IsDefault; the DataRow constructor calls Load, which only calls LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CustomerCostPool : CacheItemModelBase {
		public string CCP_Descr { get; set; }

		public CustomerCostPool() {
		}

		public CustomerCostPool(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CCP_Id"];
			Name = (string)dr["CCP_Name"];
			CCP_Descr = (string)dr["CCP_Descr"];
			Order = (int)dr["CCP_Order"];
			IsActive = (bool)dr["CCP_Active"];
			IsDefault = (bool)dr["CCP_Default"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
