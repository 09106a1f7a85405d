/*
 * Holds OFF_Id, three FBS_ int ids, an FBS_Undo flag and an optional FBS_ScanTime.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureCheckFreightBillScanExistsParameter
	{
		public int OFF_Id { get; set; }

		public int FBS_DEL_Id { get; set; }

		public int FBS_HUB_Id { get; set; }

		public int FBS_PSY_Id { get; set; }

		public bool FBS_Undo { get; set; }

		/// <summary>
		/// Nullable, so leaving it unset gives null rather than DateTime.MinValue.
		/// </summary>
		public DateTime? FBS_ScanTime { get; set; }
	}
}
