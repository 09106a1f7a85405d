/*
 * Carries two int ids, OFF_Id and QUR_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteQueryReplyParameter
	{
		public int OFF_Id { get; set; }
		public int QUR_Id { get; set; }
	}
}
