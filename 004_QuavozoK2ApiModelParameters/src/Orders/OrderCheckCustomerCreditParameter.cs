/*
 * Carries two integer identifiers, OFF_Id and CUS_Id, with no behavior of its own.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderCheckCustomerCreditParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}
