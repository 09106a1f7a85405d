/*
 * Reads a correction comment type row into a cache item, filling the inherited Order, Name,
 * IsDefault and IsActive plus two type-specific columns; Load and the DataRow constructor both
 * delegate to LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CorrectionCommentType : CacheItemModelBase {
		public string CCT_Descr { get; set; }
		public bool CCT_PunishResource { get; set; }

		public CorrectionCommentType() {
		}

		public CorrectionCommentType(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CCT_Id"];
			Order = (int)dr["CCT_Order"];
			Name = (string)dr["CCT_Name"];
			CCT_Descr = (string)dr["CCT_Descr"];
			CCT_PunishResource = (bool)dr["CCT_PunishResource"];
			IsDefault = (bool)dr["CCT_Default"];
			IsActive = (bool)dr["CCT_Active"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
