/*
 * Holds OFF_Id and SHI_Id as ints; neither can be null, so an omitted value reads 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureDeleteShipmentParameter 
	{
		public int OFF_Id { get; set; }
		
		public int SHI_Id { get; set; }
	}
}
