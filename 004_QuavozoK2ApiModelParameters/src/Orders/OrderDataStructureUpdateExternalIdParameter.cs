/*
 * Holds OFF_Id, SHI_Id and a SHI_ExternalId string that is null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateExternalIdParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public string SHI_ExternalId { get; set; }
    }
}
