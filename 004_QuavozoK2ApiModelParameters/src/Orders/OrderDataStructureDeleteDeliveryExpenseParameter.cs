/*
 * Carries two int ids, OFF_Id and PEX_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteDeliveryExpenseParameter
	{
		public int OFF_Id { get; set; }
		public int PEX_Id { get; set; }
	}
}
