/*
 * Carries three int ids, OFF_Id, COI_Id and COI_DEL_Id, each 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteContainerItemParameter
	{
        public int OFF_Id { get; set; }
        public int COI_Id { get; set; }
        public int COI_DEL_Id { get; set; }
    }
}
