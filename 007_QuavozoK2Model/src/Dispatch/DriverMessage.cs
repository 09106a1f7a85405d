using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for deliver Message. Table: DeliveryMessage
	/// </summary>
	/// --------------------------------------------------------------
	[Serializable]
	public class DriverMessage : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	DME_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int DME_Id { get; set; }

		/// <summary>
		/// The type and status keys are cast directly and must never be null in the row.
		/// </summary>
		public int DME_DMT_Id { get; set; }

		public int DME_DMS_Id { get; set; }

		/// <summary>
		/// This and the other optional keys are plain ints filled through Util.CheckForNullInteger,
		/// so a null column becomes whatever that helper returns, not a null.
		/// </summary>
		public int DME_FTM_Id { get; set; }

		public int DME_SHI_OFF_Id { get; set; }

		public int DME_SHI_Id { get; set; }

		public int DME_EMP_OFF_Id { get; set; }

		public int DME_EMP_Id { get; set; }

		/// <summary>
		/// A second employee key read from its own column, kept apart from DME_EMP_Id.
		/// </summary>
		public int DME_EMP_Id_Outgoing { get; set; }

		public int DME_VHC_OFF_Id { get; set; }

		public int DME_VHC_Id { get; set; }

		public DateTime DME_CreateDate { get; set; }

		/// <summary>
		/// Only the update date is nullable; the create date must always be present.
		/// </summary>
		public DateTime? DME_UpdateDate { get; set; }

		public int DME_SubId { get; set; }

		public bool DME_SendPushMessage { get; set; }

		public bool DME_VehicleAssignmentChanged { get; set; }

		public bool DME_EmployeeAssignmentChanged { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public DriverMessage()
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
			// Runs before the full column list, which then sets OFF_Id again from the same column.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			DME_Id = (int)dr["DME_Id"];
			DME_DMT_Id = (int)dr["DME_DMT_Id"];
			DME_DMS_Id = (int)dr["DME_DMS_Id"];
			// From here to the vehicle key, the columns may be DBNull because each goes through
			// the null helper.
			DME_FTM_Id = Util.CheckForNullInteger(dr["DME_FTM_Id"]);
			DME_SHI_OFF_Id = Util.CheckForNullInteger(dr["DME_SHI_OFF_Id"]);
			DME_SHI_Id = Util.CheckForNullInteger(dr["DME_SHI_Id"]);
			DME_EMP_OFF_Id = Util.CheckForNullInteger(dr["DME_EMP_OFF_Id"]);
			DME_EMP_Id = Util.CheckForNullInteger(dr["DME_EMP_Id"]);
			DME_EMP_Id_Outgoing = Util.CheckForNullInteger(dr["DME_EMP_Id_Outgoing"]);
			DME_VHC_OFF_Id = Util.CheckForNullInteger(dr["DME_VHC_OFF_Id"]);
			DME_VHC_Id = Util.CheckForNullInteger(dr["DME_VHC_Id"]);
			DME_CreateDate = (DateTime)dr["DME_CreateDate"];
			// Keeps null as null, so an absent update date stays distinguishable from a real date.
			DME_UpdateDate = Util.CheckForNullableDate(dr["DME_UpdateDate"]);
			DME_SubId = (int)dr["DME_SubId"];
			// The three flags are cast directly and need non-null bit columns.
			DME_SendPushMessage = (bool)dr["DME_SendPushMessage"];
			DME_VehicleAssignmentChanged = (bool)dr["DME_VehicleAssignmentChanged"];
			DME_EmployeeAssignmentChanged = (bool)dr["DME_EmployeeAssignmentChanged"];
		}
	}
}
