/*
 * Carries OFF_Id, SYA_Id and SHI_Id ints plus a SHI_ExternalId string, each set independently.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetSyncActionParameter
	{
		public int OFF_Id { get; set; }
		public int SYA_Id { get; set; }
		public int SHI_Id { get; set; }
		public string SHI_ExternalId { get; set; }
	}
}
