/*
 * Pairs OFF_Id with a whole Lock object in mod, rather than with flattened fields.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveLockParameter
	{
		public int OFF_Id { get; set; }
		
		public Lock mod { get; set; }
	}
}
