/*
 * Carries two int ids, OFF_Id and LOC_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteLockParameter
	{
		public int OFF_Id { get; set; }
		public int LOC_Id { get; set; }
	}
}
