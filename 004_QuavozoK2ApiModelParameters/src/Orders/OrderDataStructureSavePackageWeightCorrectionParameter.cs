/*
 * Pairs OFF_Id with one PackageWeightCorrection object in mod instead of separate fields.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSavePackageWeightCorrectionParameter
	{
		public int OFF_Id { get; set; }

		public PackageWeightCorrection mod { get; set; }
	}
}
