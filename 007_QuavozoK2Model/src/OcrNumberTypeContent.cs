using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="OcrNumberTypeContent" />
	/// </summary>
	public class OcrNumberTypeContent : ModelBase {
		public OcrNumberTypeContent() {
		}

		/// <summary>
		/// Builds and fills the content in one step; the row needs every column Load reads.
		/// </summary>
		public OcrNumberTypeContent(DataRow dr) {
			Load(dr);
		}

		/// <summary>
		/// Gets or sets the OTC_Id
		/// </summary>
		public int OTC_Id { get; set; }

		/// <summary>
		/// Gets or sets the OTC_OCR_Id
		/// </summary>
		public int OTC_OCR_Id { get; set; }

		/// <summary>
		/// Gets or sets the OTC_Order
		/// </summary>
		public int OTC_Order { get; set; }

		/// <summary>
		/// Gets or sets the OTC_Type
		/// </summary>
		public int OTC_Type { get; set; }

		/// <summary>
		/// Gets or sets the OTC_Name
		/// </summary>
		public string OTC_Name { get; set; }

		/// <summary>
		/// Gets or sets the OTC_Data
		/// </summary>
		public string OTC_Data { get; set; }

		/// <summary>
		/// Gets or sets the OTC_Length
		/// </summary>
		public int? OTC_Length { get; set; }

		/// <summary>
		/// Gets or sets the OTC_ModType
		/// </summary>
		public int? OTC_ModType { get; set; }

		/// <summary>
		/// Gets or sets the OTC_FillLeft
		/// </summary>
		public bool? OTC_FillLeft { get; set; }

		#region Public Methods

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			// OTC_Name is never read from the row and stays null after Load.
			OTC_Id = (int)dr["OTC_Id"];
			OTC_OCR_Id = (int)dr["OTC_OCR_Id"];
			// A null order loads through CheckForNullInteger into a plain int, while length and
			// fill-left keep null through the nullable helpers.
			OTC_Order = Util.CheckForNullInteger(dr["OTC_Order"]);
			OTC_Type = (int)dr["OTC_Type"];
			OTC_Data = Util.CheckForNullString(dr["OTC_Data"]);
			OTC_Length = Util.CheckForNullableInteger(dr["OTC_Length"]);
			// OTC_ModType is declared nullable but is read with the non-nullable helper.
			OTC_ModType = Util.CheckForNullInteger(dr["OTC_ModType"]);
			OTC_FillLeft = Util.CheckForNullableBool(dr["OTC_FillLeft"]);
		}
		#endregion
	}
}
