/*
 * Pairs OFF_Id with EMP_Id, both plain integers that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxGetNewParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
    }
}
