/*
 * Holds OFF_Id and DEL_Id with five strings, two external transaction ids and three TIS fields,
 * each null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateETIDParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public string DEL_ExternalTransactionId1 { get; set; }
        public string DEL_ExternalTransactionId2 { get; set; }
        public string DEL_TISJobId { get; set; }
        public string DEL_TISState { get; set; }
        public string DEL_TISData { get; set; }
    }
}
