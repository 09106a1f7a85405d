/*
 * Carries OFF_Id, CUS_Id, a DEL_FreightBill string and a nullable EDT_DuplicateUpdateDays, null
 * when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrderByFreightBillParameter
	{
		public int OFF_Id { get; set; }

		public int CUS_Id { get; set; }

		public string DEL_FreightBill { get; set; }

		public int? EDT_DuplicateUpdateDays { get; set; }
	}
}
