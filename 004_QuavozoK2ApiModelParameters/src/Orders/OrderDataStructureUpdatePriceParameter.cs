/*
 * Holds three ints. Unlike the price item update, PRI_RPC_Id here is not nullable.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdatePriceParameter
    {
        public int OFF_Id { get; set; }
        public int PRI_Id { get; set; }
        public int PRI_RPC_Id { get; set; }
    }
}
