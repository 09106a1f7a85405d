/*
 * Carries OFF_Id, a PAC_PackageId string and a nullable EDT_DuplicateUpdateDays.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrderByPackageIdParameter
	{
		public int OFF_Id { get; set; }

		public string PAC_PackageId { get; set; }

		public int? EDT_DuplicateUpdateDays { get; set; }
	}
}
