/*
 * Holds two int values, OFF_Id and ADR_Id; each reads 0 until it is assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureDeleteAddressParameter 
	{
		public int OFF_Id { get; set; }
		
		public int ADR_Id { get; set; }
	}
}
