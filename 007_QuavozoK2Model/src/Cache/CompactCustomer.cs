/*
 * Copies a short customer record from a DataRow into a cache item. The DataRow constructor and
 * Load both end in LoadAsSearchResult, so every field mapping lives in that one method.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class CompactCustomer : CacheItemModelBase {
		public bool CUS_MainCustomer { get; set; }
		public string CUS_CustomerNumber { get; set; }
		/// <summary>
		/// There is no separate backing field: this reads and writes the inherited Code, and the
		/// check skips the write when the value is unchanged.
		/// </summary>
		public string CUS_CustomerCode {
			get => Code;
			set {
				if(Code != value) {
					Code = value;
				}
			}
		}
		public string CUS_Phone1 { get; set; }
		public DateTime CUS_ChangedDate { get; set; }

		public CompactCustomer() {
		}

		public CompactCustomer(DataRow dr) {
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CUS_Id"];
			CUS_MainCustomer = (bool)dr["CUS_MainCustomer"];
			CUS_CustomerNumber = (string)dr["CUS_CustomerNumber"];
			CUS_CustomerCode = (string)dr["CUS_CustomerCode"];
			Name = (string)dr["CUS_Name"];
			CUS_Phone1 = (string)dr["CUS_Phone1"];
			CUS_ChangedDate = (DateTime)dr["CUS_ChangedDate"];
			IsActive = (bool)dr["CUS_Active"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
