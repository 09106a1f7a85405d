/*
 * Holds three int values and one string name. Unset ints read 0 and an unset CPN_Name reads null.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveCustomerProjectNumberParameter
    {
        public int OFF_Id { get; set; }
        public int CPN_CUS_Id { get; set; }
        public int CPN_CPR_Id { get; set; }
        public string CPN_Name { get; set; }
    }
}
