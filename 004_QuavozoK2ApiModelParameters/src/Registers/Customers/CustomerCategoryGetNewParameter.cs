/*
 * Carries just OFF_Id, an integer left at 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategoryGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
