/*
 * Carries two int ids, OFF_Id and PAC_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetUnknownPackageScansParameter
	{
		public int OFF_Id { get; set; }
		public int PAC_Id { get; set; }
	}
}
