/*
 * Carries two int ids, OFF_Id and NOR_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteNotificationRequestParameter
	{
		public int OFF_Id { get; set; }
		public int NOR_Id { get; set; }
	}
}
