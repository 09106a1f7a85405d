/*
 * Holds OFF_Id, DEL_Id and a creditConsignment flag, which reads false when omitted.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateCreditingConsignmentChildrenParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public bool creditConsignment { get; set; }
    }
}
