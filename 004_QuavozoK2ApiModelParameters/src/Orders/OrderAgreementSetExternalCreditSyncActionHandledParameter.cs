/*
 * Carries two int ids, OFF_Id and ECY_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementSetExternalCreditSyncActionHandledParameter
	{
		public int OFF_Id { get; set; }
		public int ECY_Id { get; set; }
	}
}
