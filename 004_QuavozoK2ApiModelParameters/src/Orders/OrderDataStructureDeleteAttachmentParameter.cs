/*
 * Holds OFF_Id and DEA_Id plus a PermanentDelete flag that reads false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteAttachmentParameter
    {
        public int OFF_Id { get; set; }
        public int DEA_Id { get; set; }
        public bool PermanentDelete { get; set; }
    }
}
