/*
 * Carries two int values, and an unset one reads 0 rather than missing.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteCreditingUnitPricesParameter
    {
        public int OFF_Id { get; set; }
        public int RCU_Id { get; set; }
    }
}
