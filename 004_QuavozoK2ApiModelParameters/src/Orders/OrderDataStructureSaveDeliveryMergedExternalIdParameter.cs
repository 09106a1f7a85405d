/*
 * Holds three int _Id values and two strings, DEI_ExternalId and DEI_ExternalSubId, which stay
 * null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDeliveryMergedExternalIdParameter
	{
		public int OFF_Id { get; set; }
		
		public int DEI_Id { get; set; }
		
		public int DEI_DEL_Id { get; set; }
		
		public string DEI_ExternalId { get; set; }
		
		public string DEI_ExternalSubId { get; set; }
	}
}
