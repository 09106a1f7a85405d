/*
 * Carries OFF_Id and DEL_Id with an includeExtraData flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrderParameter
	{
		public int OFF_Id { get; set; }
		public int DEL_Id { get; set; }
		public bool includeExtraData { get; set; }
	}
}
