using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="InvoicePeriodType" />
	/// </summary>
	public class InvoicePeriodType : ModelBase {
		/// <summary>
		/// Text fields start empty so a new period type can be shown before any row is loaded.
		/// </summary>
		public InvoicePeriodType() {
			IPT_Name = string.Empty;
			IPT_ArchivePrefix = string.Empty;
			IPT_InvoiceText = string.Empty;
		}

		/// <summary>
		/// Gets or sets the IPT_Id
		/// </summary>
		public int IPT_Id { get; set; }

		/// <summary>
		/// Gets or sets the IPT_INS_Id
		/// </summary>
		public int IPT_INS_Id { get; set; }

		/// <summary>
		/// Gets or sets the IPT_Name
		/// </summary>
		public string IPT_Name { get; set; }

		/// <summary>
		/// Gets or sets the IPT_ArchivePrefix
		/// </summary>
		public string IPT_ArchivePrefix { get; set; }

		/// <summary>
		/// Gets or sets the IPT_InvoiceText
		/// </summary>
		public string IPT_InvoiceText { get; set; }

		/// <summary>
		/// Gets or sets the IPT_UseReminders
		/// </summary>
		public bool IPT_UseReminders { get; set; }

		/// <summary>
		/// Gets or sets the InvoiceTypeRegionNumberSeries
		/// </summary>
		public List<InvoiceTypeRegionNumberSeries> InvoiceTypeRegionNumberSeries { get; set; } = new List<InvoiceTypeRegionNumberSeries>();

		#region Public Methods

		/// <summary>
		/// The LoadAsSearchResult
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			IPT_Id = (int)dr["IPT_Id"];
			IPT_Name = (string)dr["IPT_Name"];
		}

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			// OFF_Id is read again after LoadAsSearchResult has set it; the value is the same.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			IPT_INS_Id = (int)dr["IPT_INS_Id"];
			// Prefix and invoice text are cast directly, so these columns must be non-null
			// strings.
			IPT_ArchivePrefix = (string)dr["IPT_ArchivePrefix"];
			IPT_InvoiceText = (string)dr["IPT_InvoiceText"];
			IPT_UseReminders = (bool)dr["IPT_UseReminders"];
		}
		#endregion

	}
}
