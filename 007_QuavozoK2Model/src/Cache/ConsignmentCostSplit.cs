/*
 * Fills a cache item from the OFF_Id, CCS_Id and CCS_Name columns of a DataRow; Load and the
 * DataRow constructor both delegate to LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache {
	public class ConsignmentCostSplit : CacheItemModelBase {
		public ConsignmentCostSplit() {
		}

		public ConsignmentCostSplit(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CCS_Id"];
			Name = (string)dr["CCS_Name"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
