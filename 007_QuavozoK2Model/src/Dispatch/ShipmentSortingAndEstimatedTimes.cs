using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for the sorting and estimated times of a shipment.
	/// </summary>
	/// --------------------------------------------------------------

	[Serializable]
	public class ShipmentSortingAndEstimatedTimes : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	SHI_Id=Key of the shipment
		/// </value>
		/// --------------------------------------------------------------
		public DateTime DEL_Changed { get; set; }

		/// <summary>
		/// Shipment key used to match this row to its shipment.
		/// </summary>
		public int SHI_Id { get; set; }

		/// <summary>
		/// Both address indexes are required ints and define the shipment's from and to stops.
		/// </summary>
		public int SHI_AddressIndexFrom { get; set; }

		public int SHI_AddressIndexTo { get; set; }

		/// <summary>
		/// Manual and automatic estimates are kept in separate pairs; each may be null.
		/// </summary>
		public DateTime? SHI_EstimatedPickupTime { get; set; }

		public DateTime? SHI_EstimatedDeliveryTime { get; set; }

		public DateTime? SHI_AutomaticEstimatedPickupTime { get; set; }

		public DateTime? SHI_AutomaticEstimatedDeliveryTime { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public ShipmentSortingAndEstimatedTimes()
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
			// The search load is empty, so this method alone fills the record.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			// Required delivery change stamp, cast without a null check.
			DEL_Changed = (DateTime)dr["DEL_Changed"];
			SHI_Id = (int)dr["SHI_Id"];
			// Direct casts, so a DBNull index throws rather than defaulting.
			SHI_AddressIndexFrom = (int)dr["SHI_AddressIndexFrom"];
			SHI_AddressIndexTo = (int)dr["SHI_AddressIndexTo"];
			// All four estimate columns may be null and stay null.
			SHI_EstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_EstimatedPickupTime"]);
			SHI_EstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_EstimatedDeliveryTime"]);
			SHI_AutomaticEstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedPickupTime"]);
			SHI_AutomaticEstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedDeliveryTime"]);
		}
	}
}
