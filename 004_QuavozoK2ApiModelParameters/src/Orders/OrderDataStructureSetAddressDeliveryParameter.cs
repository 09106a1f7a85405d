/*
 * Carries three int ids, OFF_Id, ADR_Id and DEL_Id, each 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureSetAddressDeliveryParameter
	{
        public int OFF_Id { get; set; }
        public int ADR_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
