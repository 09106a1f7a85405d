/*
 * Carries what is needed to update one shipment of a delivery: the delivery id and change time,
 * status ids, resource, employee, vehicle, trailer and route ids, planned, automatic and logged
 * times, a lock flag, and a list of assignments. Load fills all scalar values from one DataRow,
 * but it does not touch ShipmentAssignments or PartialChangeCount; callers supply those
 * separately. LoadAsSearchResult reads nothing, so Load is the only method here that populates the
 * object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for the update of a shipment of a delivery.
	/// </summary>
	/// --------------------------------------------------------------

	[Serializable]
	public class ShipmentUpdate : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	SHI_Id=Key of the shipment
		/// </value>
		/// --------------------------------------------------------------
		public int DEL_Id { get; set; }

		public DateTime DEL_Changed { get; set; }

		public int SHI_Id { get; set; }

		public int DEL_STS_Id { get; set; }

		public int SHI_DMS_Id { get; set; }

		public int SHI_SSS_Id { get; set; }

		public int SHI_STS_Id { get; set; }

		/// <summary>
		/// These ids are plain ints filled through Util.CheckForNullInteger, so they cannot hold
		/// null; what a database null turns into depends on that helper.
		/// </summary>
		public int SHI_OFF_Id_Resource { get; set; }

		public int SHI_EMP_Id { get; set; }

		public int SHI_VHC_Id { get; set; }

		public int SHI_VHC_Id_Trailer { get; set; }

		public int SHI_WSE_Id { get; set; }

		public int SHI_SCO_Id { get; set; }

		public int SHI_ROU_OFF_Id { get; set; }

		public int SHI_ROU_Id { get; set; }

		/// <summary>
		/// The time fields are nullable, so unlike the int ids above they can hold a missing time.
		/// </summary>
		public DateTime? SHI_EstimatedPickupTime { get; set; }

		public DateTime? SHI_EstimatedDeliveryTime { get; set; }

		public DateTime? SHI_AutomaticEstimatedPickupTime { get; set; }

		public DateTime? SHI_AutomaticEstimatedDeliveryTime { get; set; }

		public DateTime? SHI_LogPickupTime { get; set; }

		public DateTime? SHI_LogDeliveryTime { get; set; }

		public bool SHI_Locked { get; set; }

		/// <summary>
		/// Starts at 1 and is never changed by Load, so a freshly loaded update counts as one
		/// partial change until a caller sets another value.
		/// </summary>
		public int PartialChangeCount { get; set; } = 1;

		/// <summary>
		/// Get-only and created empty; it cannot be replaced, only added to, and Load never fills
		/// it.
		/// </summary>
		public List<ShipmentAssignment> ShipmentAssignments { get; } = new List<ShipmentAssignment>();

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public ShipmentUpdate()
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
			// LoadAsSearchResult has an empty body, so this call sets nothing; every value comes
			// from the assignments below.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			DEL_Id = (int)dr["DEL_Id"];
			DEL_Changed = (DateTime)dr["DEL_Changed"];
			SHI_Id = (int)dr["SHI_Id"];
			// The delivery status and the three shipment status ids are unboxed directly, so these
			// columns must hold non-null ints or Load throws.
			DEL_STS_Id = (int)dr["DEL_STS_Id"];
			SHI_DMS_Id = (int)dr["SHI_DMS_Id"];
			SHI_SSS_Id = (int)dr["SHI_SSS_Id"];
			SHI_STS_Id = (int)dr["SHI_STS_Id"];
			SHI_OFF_Id_Resource = Util.CheckForNullInteger(dr["SHI_OFF_Id_Resource"]);
			SHI_EMP_Id = Util.CheckForNullInteger(dr["SHI_EMP_Id"]);
			SHI_VHC_Id = Util.CheckForNullInteger(dr["SHI_VHC_Id"]);
			SHI_VHC_Id_Trailer = Util.CheckForNullInteger(dr["SHI_VHC_Id_Trailer"]);
			SHI_WSE_Id = Util.CheckForNullInteger(dr["SHI_WSE_Id"]);
			SHI_SCO_Id = Util.CheckForNullInteger(dr["SHI_SCO_Id"]);
			SHI_ROU_OFF_Id = Util.CheckForNullInteger(dr["SHI_ROU_OFF_Id"]);
			SHI_ROU_Id = Util.CheckForNullInteger(dr["SHI_ROU_Id"]);
			SHI_EstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_EstimatedPickupTime"]);
			SHI_EstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_EstimatedDeliveryTime"]);
			SHI_AutomaticEstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedPickupTime"]);
			SHI_AutomaticEstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedDeliveryTime"]);
			SHI_LogPickupTime = Util.CheckForNullableDate(dr["SHI_LogPickupTime"]);
			SHI_LogDeliveryTime = Util.CheckForNullableDate(dr["SHI_LogDeliveryTime"]);
			// SHI_Locked is cast directly to bool; a DBNull in that column throws
			// InvalidCastException.
			SHI_Locked = (bool)dr["SHI_Locked"];
		}
	}
}
