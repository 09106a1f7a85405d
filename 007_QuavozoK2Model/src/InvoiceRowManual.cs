using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="InvoiceRowManual" />
	/// </summary>
	public class InvoiceRowManual : ModelBase {

		/// <summary>
		/// A new manual row starts with quantity 1 and customer price 1, while the standard price
		/// stays 0.
		/// </summary>
		public InvoiceRowManual() {
			IRM_Descr = string.Empty;
			IRM_UnitQuantity = 1;
			IRM_UnitPrice_Customer = 1;
		}

		/// <summary>
		/// Gets or sets the IRM_Id
		/// </summary>
		public int IRM_Id { get; set; }

		/// <summary>
		/// Gets or sets the IRM_INH_Id
		/// </summary>
		public int IRM_INH_Id { get; set; }

		/// <summary>
		/// Gets or sets the IRM_INI_Id
		/// </summary>
		public int IRM_INI_Id { get; set; }

		/// <summary>
		/// Gets or sets the IRM_TAX_Id
		/// </summary>
		public int IRM_TAX_Id { get; set; }

		/// <summary>
		/// Gets or sets the IRM_Descr
		/// </summary>
		public string IRM_Descr { get; set; }

		/// <summary>
		/// Gets or sets the IRM_UnitQuantity
		/// </summary>
		public decimal IRM_UnitQuantity { get; set; }

		/// <summary>
		/// Gets or sets the IRM_UnitPrice_Standard
		/// </summary>
		public decimal IRM_UnitPrice_Standard { get; set; }

		/// <summary>
		/// Gets or sets the IRM_UnitPrice_Customer
		/// </summary>
		public decimal IRM_UnitPrice_Customer { get; set; }

		/// <summary>
		/// Gets or sets the IRM_Amount_Standard
		/// </summary>
		public decimal IRM_Amount_Standard { get; set; }

		/// <summary>
		/// Gets or sets the IRM_Amount_Customer
		/// </summary>
		public decimal IRM_Amount_Customer { get; set; }

		/// <summary>
		/// Gets or sets the IRM_Tax_Standard
		/// </summary>
		public decimal IRM_Tax_Standard { get; set; }

		/// <summary>
		/// Gets or sets the IRM_Tax_Customer
		/// </summary>
		public decimal IRM_Tax_Customer { get; set; }

		/// <summary>
		/// Gets or sets the IRM_TaxRate
		/// </summary>
		public decimal IRM_TaxRate { get; set; }

		#region Public Methods

		/// <summary>
		/// The LoadAsSearchResult
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void LoadAsSearchResult(DataRow dr) {
			// A search row sets only the office and the row key.
			OFF_Id = (int)dr["OFF_Id"];
			IRM_Id = (int)dr["IRM_Id"];
		}

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			// The parent header id is cast directly, so every manual row must belong to a header;
			// the item and tax links may be null.
			LoadAsSearchResult(dr);
			IRM_INH_Id = (int)dr["IRM_INH_Id"];
			IRM_INI_Id = Util.CheckForNullInteger(dr["IRM_INI_Id"]);
			IRM_TAX_Id = Util.CheckForNullInteger(dr["IRM_TAX_Id"]);
			IRM_Descr = (string)dr["IRM_Descr"];
			// All amounts are cast directly and must be non-null decimals, including the stored
			// tax rate.
			IRM_UnitQuantity = (decimal)dr["IRM_UnitQuantity"];
			IRM_UnitPrice_Standard = (decimal)dr["IRM_UnitPrice_Standard"];
			IRM_UnitPrice_Customer = (decimal)dr["IRM_UnitPrice_Customer"];
			IRM_Amount_Standard = (decimal)dr["IRM_Amount_Standard"];
			IRM_Amount_Customer = (decimal)dr["IRM_Amount_Customer"];
			IRM_Tax_Standard = (decimal)dr["IRM_Tax_Standard"];
			IRM_Tax_Customer = (decimal)dr["IRM_Tax_Customer"];
			IRM_TaxRate = (decimal)dr["IRM_TaxRate"];
		}
		#endregion
	}
}
