/*
 * Carries two int ids, OFF_Id and PIT_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetPriceItemParameter
	{
		public int OFF_Id { get; set; }
		public int PIT_Id { get; set; }
	}
}
