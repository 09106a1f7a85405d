/*
 * Holds OFF_Id and EPT_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int EPT_Id { get; set; }
    }
}
