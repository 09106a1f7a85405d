/*
 * Carries two int ids, OFF_Id and SHI_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetShipmentCreditNotesParameter
	{
		public int OFF_Id { get; set; }
		public int SHI_Id { get; set; }
	}
}
