/*
 * Carries two int ids, OFF_Id and CCU_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteCorrectionCreditingUnitParameter
	{
		public int OFF_Id { get; set; }
		public int CCU_Id { get; set; }
	}
}
