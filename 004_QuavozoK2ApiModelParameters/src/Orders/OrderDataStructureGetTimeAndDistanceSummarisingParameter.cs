/*
 * Holds two int values, OFF_Id and PST_Id, and unset ones read 0.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureGetTimeAndDistanceSummarisingParameter
    {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }
}
