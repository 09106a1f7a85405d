/*
 * Holds one record's values: int _Id values, a required scan time, an optional undo time and
 * optional coordinates.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveFreightBillScanParameter
	{
		public int OFF_Id { get; set; }
		
		public int FBS_Id { get; set; }
		
		public int FBS_HUB_Id { get; set; }
		
		public int FBS_USR_Id { get; set; }
		
		public int FBS_OFF_Id_Resource { get; set; }
		
		public int FBS_EMP_Id { get; set; }
		
		public int FBS_VHC_Id { get; set; }
		
		public int FBS_SCO_Id { get; set; }
		
		/// <summary>
		/// FBS_ScanTime is a plain DateTime (DateTime.MinValue if unset), whereas FBS_UndoScanTime
		/// stays null until given.
		/// </summary>
		public System.DateTime FBS_ScanTime { get; set; }
		
		public Nullable<System.DateTime> FBS_UndoScanTime { get; set; }
		
		/// <summary>
		/// UFS_Id and PSY_Id carry no FBS_ prefix.
		/// </summary>
		public int UFS_Id { get; set; }
		
		public int PSY_Id { get; set; }
		
		/// <summary>
		/// The coordinates are nullable decimals, so a scan without a position keeps both null.
		/// </summary>
		public Nullable<decimal> FBS_Latitude { get; set; }
		
		public Nullable<decimal> FBS_Longitude { get; set; }
	}
}
