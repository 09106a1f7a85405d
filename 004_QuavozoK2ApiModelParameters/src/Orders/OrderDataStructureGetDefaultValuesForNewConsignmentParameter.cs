/*
 * Holds two int values, OFF_Id and CUS_Id, and either one reads 0 when unset.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureGetDefaultValuesForNewConsignmentParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}
