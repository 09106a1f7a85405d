/*
 * Holds four values. PIT_RPC_Id is nullable here, so null stays distinct from 0.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdatePriceItemParameter
    {
        public int OFF_Id { get; set; }
        public int PIT_Id { get; set; }
        public int? PIT_RPC_Id { get; set; }
        public int PIT_RPS_Id { get; set; }
    }
}
