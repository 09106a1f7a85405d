using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="MobileDeleteLog" />
	/// </summary>
	public class MobileDeleteLog : ModelBase {
		/// <summary>
		/// No defaults; MDL_Created stays DateTime.MinValue until Load runs.
		/// </summary>
		public MobileDeleteLog() {
		}
		/// <summary>
		/// Gets or sets the MDL_Id
		/// </summary>
		public int MDL_Id { get; set; }

		/// <summary>
		/// Gets or sets the MDL_DEL_Id
		/// </summary>
		public int MDL_DEL_Id { get; set; }

		/// <summary>
		/// Gets or sets the MDL_TableNumber
		/// </summary>
		public int MDL_TableNumber { get; set; }

		/// <summary>
		/// Gets or sets the MDL_TableId
		/// </summary>
		public int MDL_TableId { get; set; }

		/// <summary>
		/// Gets or sets the MDL_Created
		/// </summary>
		public DateTime MDL_Created { get; set; }

		#region Public Methods

		/// <summary>
		/// The LoadAsSearchResult
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void LoadAsSearchResult(DataRow dr) {
			// A search row sets only the office; the log id itself is read only by Load.
			OFF_Id = (int)dr["OFF_Id"];
		}

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
			// OFF_Id is read again after LoadAsSearchResult has set it; the value is the same.
			OFF_Id = (int)dr["OFF_Id"];
			MDL_Id = (int)dr["MDL_Id"];
			// The DEL link may be null in the row; table number and table id are required.
			MDL_DEL_Id = Util.CheckForNullInteger(dr["MDL_DEL_Id"]);
			MDL_TableNumber = (int)dr["MDL_TableNumber"];
			MDL_TableId = (int)dr["MDL_TableId"];
			MDL_Created = (DateTime)dr["MDL_Created"];

		}
		#endregion
	}
}
