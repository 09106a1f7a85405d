/*
 * Carries OFF_Id and DEL_Id ints with a DEL_FreightBill string, null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureConnectUnknownAttachmentsParameter
	{
		public int OFF_Id { get; set; }

		public int DEL_Id { get; set; }

		public string DEL_FreightBill { get; set; }
	}
}
