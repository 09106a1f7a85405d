/*
 * Carries two int ids, OFF_Id and PWC_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeletePackageWeightCorrectionParameter
	{
		public int OFF_Id { get; set; }
		public int PWC_Id { get; set; }
	}
}
