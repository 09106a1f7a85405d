using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for Shipment Assignment. Table: ShipmentAssignments
	/// </summary>
	/// --------------------------------------------------------------
	[Serializable]
	public class ShipmentAssignment : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	SAS_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int SAS_Id { get; set; }
		/// <summary>
		/// The assignment must point at a shipment; resource, vehicle and employee may each be
		/// null.
		/// </summary>
		public int SAS_SHI_Id { get; set; }
		public int? SAS_OFF_Id_Resource { get; set; }
		public int? SAS_VHC_Id { get; set; }
		public int? SAS_EMP_Id { get; set; }
		/// <summary>
		/// A required short key, separate from the table key SAS_Id.
		/// </summary>
		public int SAS_ShortId { get; set; }
		public bool SAS_Confirmed { get; set; }
		/// <summary>
		/// Revoked and revoke-confirmed are separate flags, each read from its own non-null bit
		/// column.
		/// </summary>
		public bool SAS_Revoked { get; set; }
		public bool SAS_RevokedConfirmed { get; set; }
		public DateTime SAS_Created { get; set; }
		/// <summary>
		/// Not read by Load, so it holds its default after loading.
		/// </summary>
		public DateTime SAS_Changed { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Whether the assignment is loaded with a resource change.
		/// </summary>
		/// --------------------------------------------------------------
		public bool LoadWithResourceChange { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public ShipmentAssignment()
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
			// The full load then re-reads the office key and every mapped column.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			SAS_Id = (int)dr["SAS_Id"];
			SAS_SHI_Id = (int)dr["SAS_SHI_Id"];
			// Nullable keys keep a missing resource, vehicle or employee as null.
			SAS_OFF_Id_Resource = Util.CheckForNullableInteger(dr["SAS_OFF_Id_Resource"]);
			SAS_VHC_Id = Util.CheckForNullableInteger(dr["SAS_VHC_Id"]);
			SAS_EMP_Id = Util.CheckForNullableInteger(dr["SAS_EMP_Id"]);
			SAS_ShortId = (int)dr["SAS_ShortId"];
			SAS_Confirmed = (bool)dr["SAS_Confirmed"];
			SAS_Revoked = (bool)dr["SAS_Revoked"];
			SAS_RevokedConfirmed = (bool)dr["SAS_RevokedConfirmed"];
			SAS_Created = (DateTime)dr["SAS_Created"];
			// Read from a result column, not a table field, so every query feeding Load must
			// supply LoadWithResourceChange.
			LoadWithResourceChange = (bool)dr["LoadWithResourceChange"];
		}
	}
}
