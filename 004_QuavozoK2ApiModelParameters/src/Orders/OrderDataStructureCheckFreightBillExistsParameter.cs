/*
 * Groups OFF_Id, CUS_Id, DEL_Id, a DEL_FreightBill string, the int EDT_DuplicateUpdateDays and an
 * OnlyCheckOtherDEL_Ids flag defaulting to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureCheckFreightBillExistsParameter
	{
		public int OFF_Id { get; set; }

		public int CUS_Id { get; set; }

		public int DEL_Id { get; set; }

		public string DEL_FreightBill { get; set; }

		public int EDT_DuplicateUpdateDays { get; set; }

		public bool OnlyCheckOtherDEL_Ids { get; set; }
	}
}
