/*
 * Holds OFF_Id, SHI_Id and the SHI_SubcontractorResource string, which also appears on the
 * shipment save parameter.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateSubcontractorResourceParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public string SHI_SubcontractorResource { get; set; }
    }
}
