/*
 * Carries two int ids, OFF_Id and TRI_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrderByTripIdParameter
	{
		public int OFF_Id { get; set; }
		public int TRI_Id { get; set; }
	}
}
