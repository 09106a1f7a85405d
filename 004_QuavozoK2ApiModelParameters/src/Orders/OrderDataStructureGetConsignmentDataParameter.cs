/*
 * Carries three int ids, OFF_Id, DEL_Id and CNT_Id, each 0 unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetConsignmentDataParameter
	{
		public int OFF_Id { get; set; }
		public int DEL_Id { get; set; }
		public int CNT_Id { get; set; }
	}
}
