using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for Delivery Loose Item Balance. Table: DeliveryLooseItemBalance
	/// </summary>
	/// --------------------------------------------------------------

	[Serializable]
	public class DeliveryLooseItemBalance : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	DLB_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int DLB_Id { get; set; }

		/// <summary>
		/// Delivery and loose-item keys are cast directly and must be present.
		/// </summary>
		public int DLB_DEL_Id { get; set; }

		public int DLB_LIT_Id { get; set; }

		/// <summary>
		/// Both quantities are nullable, so "not counted yet" stays apart from a count of zero.
		/// </summary>
		public int? DLB_StartingQuantity { get; set; }

		public int? DLB_EndingQuantity { get; set; }

		#region Für Selects

		/// <summary>
		/// Filled only from a joined select; these columns have no DLB_ prefix.
		/// </summary>
		public string LIT_Name { get; set; }

		public string LIT_Descr { get; set; }

		/// <summary>
		/// Read as a non-null int; the name suggests a sort position but only its load is shown
		/// here.
		/// </summary>
		public int LIT_Order { get; set; }

		#endregion

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------

		public DeliveryLooseItemBalance()
		{
		}

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Loads this class as search result from the DataRow.<br />
		/// 	Must not be called before the table is loaded.
		/// </summary>
		/// <param name="dr">The dr.</param>
		/// --------------------------------------------------------------
		public void LoadAsSearchResult(DataRow dr)
		{
		}

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Loads this class fully from the DataRow.<br />
		/// 	Must not be called before the table is loaded.
		/// </summary>
		/// <param name="dr">The dr.</param>
		/// --------------------------------------------------------------
		public void Load(DataRow dr)
		{
			// The search load is empty, so every value comes from the assignments below.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			DLB_Id = (int)dr["DLB_Id"];
			DLB_DEL_Id = (int)dr["DLB_DEL_Id"];
			DLB_LIT_Id = (int)dr["DLB_LIT_Id"];
			// Null start or end quantities stay null.
			DLB_StartingQuantity = Util.CheckForNullableInteger(dr["DLB_StartingQuantity"]);
			DLB_EndingQuantity = Util.CheckForNullableInteger(dr["DLB_EndingQuantity"]);
			// Both text columns are cast directly and throw on DBNull.
			LIT_Name = (string)dr["LIT_Name"];
			LIT_Descr = (string)dr["LIT_Descr"];
			LIT_Order = (int)dr["LIT_Order"];
		}
	}
}
