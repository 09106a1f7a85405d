/*
 * Carries three int ids, OFF_Id, SYA_Id and SSS_Id, each 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementSetSyncStatusParameter
	{
		public int OFF_Id { get; set; }
		public int SYA_Id { get; set; }
		public int SSS_Id { get; set; }
	}
}
