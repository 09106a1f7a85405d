/*
 * Carries two int ids, OFF_Id and EDT_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetTransferCustomersParameter
	{
		public int OFF_Id { get; set; }
		public int EDT_Id { get; set; }
	}
}
