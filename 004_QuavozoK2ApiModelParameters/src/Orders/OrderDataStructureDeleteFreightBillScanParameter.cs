/*
 * Carries two int ids, OFF_Id and FBS_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteFreightBillScanParameter
	{
		public int OFF_Id { get; set; }
		public int FBS_Id { get; set; }
	}
}
