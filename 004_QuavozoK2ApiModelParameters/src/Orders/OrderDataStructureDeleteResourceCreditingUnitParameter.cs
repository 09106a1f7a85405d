/*
 * Carries two int ids, OFF_Id and RCU_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteResourceCreditingUnitParameter
	{
		public int OFF_Id { get; set; }
		public int RCU_Id { get; set; }
	}
}
