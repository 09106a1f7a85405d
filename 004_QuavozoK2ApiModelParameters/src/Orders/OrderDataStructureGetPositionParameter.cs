/*
 * Carries two int ids, OFF_Id and POL_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetPositionParameter
	{
		public int OFF_Id { get; set; }

		public int POL_Id { get; set; }
	}
}
