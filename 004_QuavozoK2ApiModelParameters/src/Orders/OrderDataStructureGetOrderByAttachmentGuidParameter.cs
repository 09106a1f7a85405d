/*
 * Pairs OFF_Id with a DEA_Guid string that is null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrderByAttachmentGuidParameter
	{
        public int OFF_Id { get; set; }
        public string DEA_Guid { get; set; }
    }
}
