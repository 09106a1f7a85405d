/*
 * Carries two int ids, OFF_Id and DEX_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteDeliveryDirectExpenseParameter
	{
		public int OFF_Id { get; set; }
		public int DEX_Id { get; set; }
	}
}
