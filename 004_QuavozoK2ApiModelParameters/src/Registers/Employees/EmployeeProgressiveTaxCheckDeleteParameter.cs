/*
 * Pairs OFF_Id with EPT_Id as plain integers, each 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int EPT_Id { get; set; }
    }
}
