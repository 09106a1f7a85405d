/*
 * Pairs OFF_Id with IPC_Days, held as a string and null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerGetOrCreatePaymentConditionParameter
    {
        public int OFF_Id { get; set; }
        public string IPC_Days { get; set; }
    }
}
