/*
 * Holds OFF_Id and CAR_Id as plain ints; an unassigned one reads 0, not null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureDeleteConsignmentAddressParameter 
	{
		public int OFF_Id { get; set; }
		
		public int CAR_Id { get; set; }
	}
}
