/*
 * Pairs OFF_Id with EMP_Id as plain integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxSearchParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
    }
}
