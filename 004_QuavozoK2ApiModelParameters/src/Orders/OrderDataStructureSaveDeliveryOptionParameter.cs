/*
 * Holds five int _Id values, among them DDO_DDO_Id_Combination, which reuses the DDO prefix, and a
 * DDO_Completed flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDeliveryOptionParameter
	{
		public int OFF_Id { get; set; }
		
		public int DDO_Id { get; set; }
		
		public int DDO_DDO_Id_Combination { get; set; }
		
		public int DDO_DEL_Id { get; set; }
		
		public int DDO_DEO_Id { get; set; }
		
		public bool DDO_Completed { get; set; }
	}
}
