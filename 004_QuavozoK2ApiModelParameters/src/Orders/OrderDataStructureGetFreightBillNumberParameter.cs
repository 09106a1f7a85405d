/*
 * Holds three int values with no logic, and any one left unset reads 0.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureGetFreightBillNumberParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int PCA_Id { get; set; }
    }
}
