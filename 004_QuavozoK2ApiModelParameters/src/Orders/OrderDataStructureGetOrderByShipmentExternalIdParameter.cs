/*
 * Pairs OFF_Id with a SHI_ExternalId string that is null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrderByShipmentExternalIdParameter
	{
        public int OFF_Id { get; set; }
        public string SHI_ExternalId { get; set; }
    }
}
