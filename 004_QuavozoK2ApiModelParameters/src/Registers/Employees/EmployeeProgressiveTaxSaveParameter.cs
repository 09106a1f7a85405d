/*
 * Wraps an EmployeeProgressiveTax in mod, null until assigned, and carries EPT_EMP_Id as a
 * separate integer beside it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxSaveParameter
    {
        public EmployeeProgressiveTax mod { get; set; }
        public int EPT_EMP_Id { get; set; }
    }
}
