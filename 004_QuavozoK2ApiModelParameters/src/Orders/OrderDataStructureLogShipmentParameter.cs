/*
 * Carries OFF_Id, SHI_Id, USR_Id, a DLO_OrderChanged flag and two caller details.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureLogShipmentParameter
	{
        public int OFF_Id { get; set; }
		public int SHI_Id { get; set; }
		public int USR_Id { get; set; }
		public bool DLO_OrderChanged { get; set; }
		/// <summary>
		/// These are plain settable values with no caller-info attributes, so whoever builds the
		/// object must fill both.
		/// </summary>
		public long callerLineNumber { get; set; }
		public string callerMemberName { get; set; }
	}
}
