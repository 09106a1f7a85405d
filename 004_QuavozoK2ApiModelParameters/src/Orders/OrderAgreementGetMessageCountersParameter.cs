/*
 * Carries two int ids, OFF_Id and SYA_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetMessageCountersParameter
	{
		public int OFF_Id { get; set; }
		public int SYA_Id { get; set; }
	}
}
