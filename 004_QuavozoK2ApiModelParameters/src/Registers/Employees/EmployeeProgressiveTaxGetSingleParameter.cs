/*
 * Pairs OFF_Id and EPT_Id, each 0 unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int EPT_Id { get; set; }
    }
}
