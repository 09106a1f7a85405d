/*
 * Holds OFF_Id and CUS_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderSetAsPayingCustomerParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}
