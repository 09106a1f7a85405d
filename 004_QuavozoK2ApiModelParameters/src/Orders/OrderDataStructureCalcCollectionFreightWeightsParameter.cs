/*
 * Carries OFF_Id, DEL_Id and ExcludeDEL_Id, three ints that each read 0 unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureCalcCollectionFreightWeightsParameter
	{
		public int OFF_Id { get; set; }
		public int DEL_Id { get; set; }
		public int ExcludeDEL_Id { get; set; }
	}
}
