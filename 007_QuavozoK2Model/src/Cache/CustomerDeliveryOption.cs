/*
 * Maps one customer delivery option row into a cache item; Load and the DataRow constructor both
 * delegate to LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CustomerDeliveryOption : CacheItemModelBase {
		public int CDO_DEO_Id { get; set; }
		public bool CDO_SelectedOrHidden { get; set; }

		public CustomerDeliveryOption() {
		}

		public CustomerDeliveryOption(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CDO_Id"];
			// ParentId takes the CDO_CUS_Id column, while Id keeps the row's own CDO_Id.
			ParentId = (int)dr["CDO_CUS_Id"];
			CDO_DEO_Id = (int)dr["CDO_DEO_Id"];
			CDO_SelectedOrHidden = (bool)dr["CDO_SelectedOrHidden"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
