/*
 * Pairs OFF_Id with EPT_EMP_Id, an integer that is 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int EPT_EMP_Id { get; set; }
    }
}
