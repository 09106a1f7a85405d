/*
 * Pairs OFF_Id with EPT_Id as settable integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int EPT_Id { get; set; }
    }
}
