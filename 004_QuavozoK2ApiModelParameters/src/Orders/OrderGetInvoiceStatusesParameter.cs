/*
 * Holds only OFF_Id, a plain integer that reads zero when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetInvoiceStatusesParameter
    {
        public int OFF_Id { get; set; }
    }
}
