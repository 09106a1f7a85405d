/*
 * Carries just OFF_Id, an integer that is 0 unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CostPoolGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
