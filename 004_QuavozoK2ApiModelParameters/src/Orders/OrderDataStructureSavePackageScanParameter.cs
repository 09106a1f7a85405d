/*
 * Holds one record's values: int _Id values, a scan time with an optional undo time, a comment, an
 * int batch value and optional coordinates.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSavePackageScanParameter
	{
		public int OFF_Id { get; set; }
		
		public int PSC_Id { get; set; }
		
		public int PSC_PAC_Id { get; set; }
		
		public int PSC_HUB_Id { get; set; }
		
		public int PSC_USR_Id { get; set; }
		
		public int PSC_OFF_Id_Resource { get; set; }
		
		public int PSC_EMP_Id { get; set; }
		
		public int PSC_VHC_Id { get; set; }
		
		public int PSC_SCO_Id { get; set; }
		
		/// <summary>
		/// PSC_PSY_Id and the unprefixed PSY_Id below are separate ints; setting one leaves the
		/// other at 0.
		/// </summary>
		public int PSC_PSY_Id { get; set; }
		
		public System.DateTime PSC_ScanTime { get; set; }
		
		public Nullable<System.DateTime> PSC_UndoScanTime { get; set; }
		
		public string PSC_Comment { get; set; }
		
		public int PSC_BatchId { get; set; }
		
		/// <summary>
		/// UPS_Id, PSY_Id, Latitude and Longitude drop the PSC_ prefix.
		/// </summary>
		public int UPS_Id { get; set; }
		
		public int PSY_Id { get; set; }
		
		/// <summary>
		/// These are nullable decimals, so a missing position stays null rather than 0.
		/// </summary>
		public Nullable<decimal> Latitude { get; set; }
		
		public Nullable<decimal> Longitude { get; set; }
	}
}
