using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for NotificationRequest Table
	/// </summary>
	/// --------------------------------------------------------------

	public class NotificationRequest : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	NOR_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int NOR_Id { get; set; }

		/// <summary>
		/// Delivery and notification-type keys are required; the status, NOP and report keys may be
		/// null.
		/// </summary>
		public int NOR_DEL_Id { get; set; }

		public int? NOR_STS_Id { get; set; }

		public int NOR_NOT_Id { get; set; }

		public int? NOR_NOP_Id { get; set; }

		/// <summary>
		/// Separate report keys for the freight bill and the package labels, each null when none is
		/// chosen.
		/// </summary>
		public int? NOR_REP_Id_FreightBill { get; set; }

		public int? NOR_REP_Id_PackageLabel { get; set; }

		/// <summary>
		/// Starts as an empty string so an unsaved request never holds a null address.
		/// </summary>
		public string NOR_Address { get; set; }

		public bool NOR_ManualAddress { get; set; }

		/// <summary>
		/// The attach flags go together with the report keys above; both are read independently in
		/// Load.
		/// </summary>
		public bool NOR_AttachFreightBill { get; set; }

		public bool NOR_AttachPackageLabels { get; set; }

		/// <summary>
		/// Read from its own bit column and required on every row.
		/// </summary>
		public bool NOR_CopiedFromConsolidationChild { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Initializes a new instance of the <see cref="NotificationRequest" /> class.
		/// </summary>
		/// --------------------------------------------------------------
		public NotificationRequest()
		{
			// Load overwrites this with the column value.
			NOR_Address = String.Empty;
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
			// A search result sets only the office key.
			OFF_Id = (int)dr["OFF_Id"];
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
			// The later assignments replace everything the search load set.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			NOR_Id = (int)dr["NOR_Id"];
			NOR_DEL_Id = (int)dr["NOR_DEL_Id"];
			// The nullable helper keeps a missing status as null rather than a default int.
			NOR_STS_Id = Util.CheckForNullableInteger(dr["NOR_STS_Id"]);
			NOR_NOT_Id = (int)dr["NOR_NOT_Id"];
			NOR_NOP_Id = Util.CheckForNullableInteger(dr["NOR_NOP_Id"]);
			NOR_REP_Id_FreightBill = Util.CheckForNullableInteger(dr["NOR_REP_Id_FreightBill"]);
			NOR_REP_Id_PackageLabel = Util.CheckForNullableInteger(dr["NOR_REP_Id_PackageLabel"]);
			// Direct cast, so the column must hold a non-null string, even if it is empty.
			NOR_Address = (string)dr["NOR_Address"];
			NOR_ManualAddress = (bool)dr["NOR_ManualAddress"];
			NOR_AttachFreightBill = (bool)dr["NOR_AttachFreightBill"];
			NOR_AttachPackageLabels = (bool)dr["NOR_AttachPackageLabels"];
            NOR_CopiedFromConsolidationChild = (bool)dr["NOR_CopiedFromConsolidationChild"];
		}
	}
}
