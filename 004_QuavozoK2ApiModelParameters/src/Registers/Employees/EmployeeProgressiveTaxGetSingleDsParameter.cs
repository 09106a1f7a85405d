/*
 * Holds OFF_Id and EPT_Id as settable integers with no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxGetSingleDsParameter
    {
        public int OFF_Id { get; set; }
        public int EPT_Id { get; set; }
    }
}
