/*
 * Carries two int ids, OFF_Id and CUS_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetReportsParameter
	{
		public int OFF_Id { get; set; }
		public int CUS_Id { get; set; }
	}
}
