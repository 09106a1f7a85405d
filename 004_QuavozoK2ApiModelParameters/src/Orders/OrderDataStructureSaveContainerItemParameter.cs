/*
 * Groups OFF_Id with four COI_ int values and nothing else; as non-nullable ints, any left unset
 * read 0, so 0 cannot stand for "absent" on its own.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveContainerItemParameter
	{
		public int OFF_Id { get; set; }
		
		public int COI_Id { get; set; }
		
		public int COI_DEL_Id { get; set; }
		
		public int COI_CON_Id { get; set; }
		
		public int COI_COT_Id { get; set; }
	}
}
