/*
 * Carries OFF_Id and SHI_Id ints together with a SHI_ExternalId string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementSetExternalIdParameter
	{
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public string SHI_ExternalId { get; set; }
    }
}
