/*
 * Maps one opening-hours row into a cache item, linked to its parent through a ParentId taken from
 * COH_CUS_Id; Load and the DataRow constructor both run LoadAsSearchResult.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache {
	public class CustomerOpeningHours : CacheItemModelBase {
		public int? COH_WDY_Id { get; set; }
		public DateTime? COH_Open { get; set; }
		public DateTime? COH_Close { get; set; }
		public DateTime? COH_LunchStart { get; set; }
		public DateTime? COH_LunchEnd { get; set; }

		public CustomerOpeningHours() {
		}

		public CustomerOpeningHours(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["COH_Id"];
			ParentId = (int)dr["COH_CUS_Id"];
			// COH_WDY_Id and all four times are read through nullable Util helpers, so any of them
			// may be null; only OFF_Id, COH_Id and COH_CUS_Id must hold values.
			COH_WDY_Id = Util.CheckForNullableInteger(dr["COH_WDY_Id"]);
			COH_Open = Util.CheckForNullableDate(dr["COH_Open"]);
			COH_Close = Util.CheckForNullableDate(dr["COH_Close"]);
			COH_LunchStart = Util.CheckForNullableDate(dr["COH_LunchStart"]);
			COH_LunchEnd = Util.CheckForNullableDate(dr["COH_LunchEnd"]);
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
