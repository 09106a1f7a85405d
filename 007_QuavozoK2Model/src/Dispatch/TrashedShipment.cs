using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for Trashed Shipment. Table: ShipmentTrashes
	/// </summary>
	/// --------------------------------------------------------------
	[Serializable]
	public class TrashedShipment : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	SHI_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int SHI_Id { get; set; }
		/// <summary>
		/// Delivery key of the trashed shipment, required in the row.
		/// </summary>
		public int SHI_DEL_Id { get; set; }

		/// <summary>
		/// Settable, unlike the get-only list on ShipmentUpdate, so a caller may swap in another
		/// list.
		/// </summary>
		public List<ShipmentAssignment> ShipmentAssignments { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public TrashedShipment()
		{
			// Created here so the list is never null on a fresh instance; Load does not fill it.
			ShipmentAssignments = new List<ShipmentAssignment>();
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
			// The search load is empty, so only the office, shipment and delivery keys are set.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			SHI_Id = (int)dr["SHI_Id"];
			SHI_DEL_Id = (int)dr["SHI_DEL_Id"];
		}
	}
}
