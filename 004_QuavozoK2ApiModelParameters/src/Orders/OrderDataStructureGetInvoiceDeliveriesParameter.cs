/*
 * Carries two int ids, OFF_Id and INH_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetInvoiceDeliveriesParameter
	{
		public int OFF_Id { get; set; }
		public int INH_Id { get; set; }
	}
}
