/*
 * Carries only OFF_Id, an integer that is 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class StatisticalCustomerGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
