/*
 * Holds only OFF_Id and DEL_Id, the first two members of the add counterpart; unset ones read 0.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureRemoveSubOrderConsolidationParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
