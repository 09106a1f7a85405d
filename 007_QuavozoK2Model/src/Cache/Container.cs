/*
 * Maps one container row, including its address columns, into a cache item. The DataRow
 * constructor calls Load, which calls LoadAsSearchResult, so a row is read by a single method.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache {
	public class Container : CacheItemModelBase {
		public int CON_COT_Id { get; set; }
		public int CON_COU_Id { get; set; }
		public string CON_Company { get; set; }
		public string CON_AddrLine1 { get; set; }
		public string CON_AddrLine2 { get; set; }
		public string CON_AddrLine3 { get; set; }
		public string CON_Street { get; set; }
		public string CON_StreetNo { get; set; }
		public string CON_ZipCode { get; set; }
		public string CON_City { get; set; }
		public string CON_State { get; set; }
		public DateTime? CON_ServiceDate { get; set; }

		public Container() {
		}

		public Container(DataRow dr) {
			Load(dr);
		}

		/// <summary>
		/// Each direct cast throws InvalidCastException if its column holds DBNull, so every column
		/// except CON_ServiceDate must be non-null. A column name missing from the row makes the
		/// DataRow indexer throw ArgumentException.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["CON_Id"];
			CON_COT_Id = (int)dr["CON_COT_Id"];
			CON_COU_Id = (int)dr["CON_COU_Id"];
			Name = (string)dr["CON_Name"];
			Code = (string)dr["CON_Code"];
			CON_Company = (string)dr["CON_Company"];
			CON_AddrLine1 = (string)dr["CON_AddrLine1"];
			CON_AddrLine2 = (string)dr["CON_AddrLine2"];
			CON_AddrLine3 = (string)dr["CON_AddrLine3"];
			CON_Street = (string)dr["CON_Street"];
			CON_StreetNo = (string)dr["CON_StreetNo"];
			CON_ZipCode = (string)dr["CON_ZipCode"];
			CON_City = (string)dr["CON_City"];
			CON_State = (string)dr["CON_State"];
			// This is the only column here that goes through Util, and it lands in a nullable
			// DateTime.
			CON_ServiceDate = Util.CheckForNullableDate(dr["CON_ServiceDate"]);
			IsActive = (bool)dr["CON_Active"];
		}

		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
		}
	}
}
