using System.Collections.Generic;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="OCRNumberType" />
	/// </summary>
	public class OCRNumberType : ModelBase {
		/// <summary>
		/// The content list is a public field created in the constructor, and no Load method here
		/// fills it.
		/// </summary>
		public List<OcrNumberTypeContent> OcrNumberTypeContents;
		public OCRNumberType() {
			OcrNumberTypeContents = new List<OcrNumberTypeContent>();
			OCR_Name = string.Empty;
			OCR_Descr = string.Empty;
			IsActive = true;
		}

		/// <summary>
		/// Gets or sets the OCR_Id
		/// </summary>
		public int OCR_Id { get; set; }

		/// <summary>
		/// Gets or sets the OCR_Name
		/// </summary>
		public string OCR_Name { get; set; }

		/// <summary>
		/// Gets or sets the OCR_Descr
		/// </summary>
		public string OCR_Descr { get; set; }

		#region Public Methods

		/// <summary>
		/// The LoadAsSearchResult
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			OCR_Id = (int)dr["OCR_Id"];
			OCR_Name = (string)dr["OCR_Name"];
			// IsActive is filled from the OCR_Active column.
			IsActive = (bool)dr["OCR_Active"];

		}

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
			// The description may be null in the row and loads through CheckForNullString, unlike
			// the name, which is cast directly.
			OCR_Descr = Util.CheckForNullString(dr["OCR_Descr"]);
		}
		#endregion
	}
}
