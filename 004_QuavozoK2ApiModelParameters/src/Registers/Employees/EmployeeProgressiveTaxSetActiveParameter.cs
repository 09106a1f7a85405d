/*
 * Carries OFF_Id, SPT_Id and SPT_Active; an unset SPT_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
        public bool SPT_Active { get; set; }
    }
}
