/*
 * Holds OFF_Id, DCA_Id and two further _Id ints, plus an int DCA_Quantity; every member defaults
 * to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDeliveryCapacityParameter
	{
		public int OFF_Id { get; set; }
		
		public int DCA_Id { get; set; }
		
		public int DCA_DEL_ID { get; set; }
		
		public int DCA_CAT_Id { get; set; }
		
		public int DCA_Quantity { get; set; }
	}
}
