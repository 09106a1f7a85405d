/*
 * Holds OFF_Id, SER_Id, SER_SHI_Id and five more SER_ int values; every member is a plain int that
 * reads 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveShipmenExtraResourceParameter
	{
		public int OFF_Id { get; set; }
		
		public int SER_Id { get; set; }
		
		public int SER_SHI_Id { get; set; }
		
		public int SER_OFF_Id_Resource { get; set; }
		
		public int SER_EMP_Id { get; set; }
		
		public int SER_VHC_Id { get; set; }
		
		public int SER_WSE_Id { get; set; }
		
		public int SER_SCO_Id { get; set; }
	}
}
