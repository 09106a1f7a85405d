/*
 * Holds OFF_Id, CON_COT_Id and a DateFrom and DateTo pair whose unset values read
 * DateTime.MinValue.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetContainersAvailableParameter
    {
        public int OFF_Id { get; set; }
        public int CON_COT_Id { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
    }
}
