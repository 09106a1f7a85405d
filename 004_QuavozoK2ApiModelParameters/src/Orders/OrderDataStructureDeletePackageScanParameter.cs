/*
 * Carries two int ids, OFF_Id and PSC_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeletePackageScanParameter
	{
		public int OFF_Id { get; set; }
		public int PSC_Id { get; set; }
	}
}
