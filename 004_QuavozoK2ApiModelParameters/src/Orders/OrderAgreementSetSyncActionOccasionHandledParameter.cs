/*
 * Carries two int ids, OFF_Id and SSO_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementSetSyncActionOccasionHandledParameter
	{
		public int OFF_Id { get; set; }
		public int SSO_Id { get; set; }
	}
}
