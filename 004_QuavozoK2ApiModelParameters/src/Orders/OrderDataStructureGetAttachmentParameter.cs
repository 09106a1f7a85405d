/*
 * Carries two int ids, OFF_Id and DEA_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetAttachmentParameter
	{
        public int OFF_Id { get; set; }
        public int DEA_Id { get; set; }
       
        
    }
}
