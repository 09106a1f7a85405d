/*
 * Holds OFF_Id, DPR_Id, two more _Id ints and an int DPR_Quantity; unset values read 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDeliveryProductParameter
	{
		public int OFF_Id { get; set; }
		
		public int DPR_Id { get; set; }
		
		public int DPR_DEL_Id { get; set; }
		
		public int DPR_PRO_Id { get; set; }
		
		public int DPR_Quantity { get; set; }
	}
}
