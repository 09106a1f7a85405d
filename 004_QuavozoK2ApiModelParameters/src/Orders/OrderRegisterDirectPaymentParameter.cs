/*
 * Holds OFF_Id, DEL_Id, BAA_Id, USR_Id and a REC_PaymentDate that reads DateTime.MinValue when not
 * set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderRegisterDirectPaymentParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int BAA_Id { get; set; }
        public int USR_Id { get; set; }
        public System.DateTime REC_PaymentDate { get; set; }
    }
}
