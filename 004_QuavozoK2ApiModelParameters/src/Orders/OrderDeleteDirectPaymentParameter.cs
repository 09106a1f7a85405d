/*
 * Holds three integers, OFF_Id, REC_Id and USR_Id, each zero when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDeleteDirectPaymentParameter
    {
        public int OFF_Id { get; set; }
        public int REC_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
