/*
 * Carries two int ids, OFF_Id and DEL_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetSpawnDepthParameter
	{
		public int OFF_Id { get; set; }
		public int DEL_Id { get; set; }
	}
}
