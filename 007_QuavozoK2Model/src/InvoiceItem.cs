using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="InvoiceItem" />
	/// </summary>
	public class InvoiceItem : ModelBase {
		/// <summary>
		/// Both IsActive and INI_Active start true, and a search load overwrites only INI_Active.
		/// </summary>
		public InvoiceItem() {
			INI_Name = string.Empty;
			INI_Descr = string.Empty;
			IsActive = true;
			INI_Active = true;
		}

		/// <summary>
		/// Gets or sets the INI_Id
		/// </summary>
		public int INI_Id { get; set; }

		/// <summary>
		/// Gets or sets the INI_TAX_Id
		/// </summary>
		public int INI_TAX_Id { get; set; }

		/// <summary>
		/// Gets or sets the INI_ACC_Id
		/// </summary>
		public int INI_ACC_Id { get; set; }

		/// <summary>
		/// Gets or sets the INI_CCP_Id
		/// </summary>
		public int INI_CCP_Id { get; set; }

		/// <summary>
		/// Gets or sets the INI_Order
		/// </summary>
		public int INI_Order { get; set; }

		/// <summary>
		/// Gets or sets the INI_Name
		/// </summary>
		public string INI_Name { get; set; }

		/// <summary>
		/// Gets or sets the INI_Descr
		/// </summary>
		public string INI_Descr { get; set; }

		/// <summary>
		/// Gets or sets the INI_Active
		/// </summary>
		public bool INI_Active { get; set; }

		#region Public Methods

		/// <summary>
		/// The LoadAsSearchResult
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void LoadAsSearchResult(DataRow dr) {
			// A search row must carry the name and active flag as well as the keys, because list
			// views show them.
			OFF_Id = (int)dr["OFF_Id"];
			INI_Name = (string)dr["INI_Name"];
			INI_Id = (int)dr["INI_Id"];
			INI_Active = (bool)dr["INI_Active"];
		}

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			// OFF_Id is read again after LoadAsSearchResult has set it; the value is the same.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			// Tax, account and cost-centre references may be null in the row and load through Util
			// helpers instead of a cast.
			INI_TAX_Id = Util.CheckForNullInteger(dr["INI_TAX_Id"]);
			INI_ACC_Id = Util.CheckForNullInteger(dr["INI_ACC_Id"]);
			INI_CCP_Id = Util.CheckForNullInteger(dr["INI_CCP_Id"]);
			INI_Order = (int)dr["INI_Order"];
			INI_Descr = (string)dr["INI_Descr"];
		}
		#endregion
	}
}
