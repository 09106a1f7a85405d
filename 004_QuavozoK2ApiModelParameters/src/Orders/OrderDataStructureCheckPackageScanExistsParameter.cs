/*
 * Holds OFF_Id, three PSC_ int ids, a PSC_Undo flag defaulting to false and an optional
 * PSC_ScanTime.
 */
using System.Diagnostics.CodeAnalysis;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureCheckPackageScanExistsParameter
	{
		public int OFF_Id { get; set; }

		public int PSC_PAC_Id { get; set; }

		public int PSC_HUB_Id { get; set; }

		public int PSC_PSY_Id { get; set; }

		public bool PSC_Undo { get; set; }

		/// <summary>
		/// Nullable, so leaving it unset gives null rather than DateTime.MinValue.
		/// </summary>
		public DateTime? PSC_ScanTime { get; set; }
	}
}
