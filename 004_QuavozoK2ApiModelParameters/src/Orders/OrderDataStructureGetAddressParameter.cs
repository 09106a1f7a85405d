/*
 * Carries two int ids, OFF_Id and ADR_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetAddressParameter
	{
		public int OFF_Id { get; set; }
		public int ADR_Id { get; set; }
	}
}
