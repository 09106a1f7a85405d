/*
 * Carries three int ids, OFF_Id, UPC_Id and PAC_Id, each 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureUpdateUnknownPackageWeightCorrectionParameter
	{
		public int OFF_Id { get; set; }
		public int UPC_Id { get; set; }
		public int PAC_Id { get; set; }
	}
}
