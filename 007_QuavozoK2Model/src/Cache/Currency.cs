/*
 * Maps a currency row into a cache item but takes OFF_Id from the caller rather than from the row.
 * The constructor, Load and LoadAsSearchResult all pass that value on unchanged.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache {
	public class Currency : CacheItemModelBase {
		public int CUR_NumberOfDecimalsPrice { get; set; }
		public int CUR_NumberOfDecimalsTax { get; set; }
		public int CUR_Subunit { get; set; }
		public string CUR_Symbol { get; set; }
		public bool CUR_SymbolBeforeValue { get; set; }
		public decimal CUR_LowestUnitPrice { get; set; }
		public decimal CUR_LowestUnitInvoice { get; set; }
		public decimal CUR_LowestUnitSupplierBill { get; set; }

		public Currency() {
		}

		public Currency(DataRow dr, int OFF_Id) {
			Load(dr, OFF_Id);
		}

		/// <summary>
		/// OFF_Id is not read from dr here; it arrives as an argument and is stored as given.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr, int OFF_Id) {
			// The parameter has the same name as the property, so this. is required; without it
			// the line would assign the parameter to itself and leave the property unset.
			this.OFF_Id = OFF_Id;
			Id = (int)dr["CUR_Id"];
			Code = (string)dr["CUR_Code"];
			Name = (string)dr["CUR_Name"];
			CUR_NumberOfDecimalsPrice = (int)dr["CUR_NumberOfDecimalsPrice"];
			CUR_NumberOfDecimalsTax = (int)dr["CUR_NumberOfDecimalsTax"];
			CUR_Subunit = (int)dr["CUR_Subunit"];
			CUR_Symbol = (string)dr["CUR_Symbol"];
			CUR_SymbolBeforeValue = (bool)dr["CUR_SymbolBeforeValue"];
			CUR_LowestUnitPrice = (decimal)dr["CUR_LowestUnitPrice"];
			CUR_LowestUnitInvoice = (decimal)dr["CUR_LowestUnitInvoice"];
			CUR_LowestUnitSupplierBill = (decimal)dr["CUR_LowestUnitSupplierBill"];
			IsActive = (bool)dr["CUR_Active"];
			IsDefault = (bool)dr["CUR_Default"];
		}

		public void Load(DataRow dr, int OFF_Id) {
			LoadAsSearchResult(dr, OFF_Id);
		}
	}
}
