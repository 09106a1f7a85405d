/*
 * Pairs OFF_Id with EMP_Id, each 0 unless the caller assigns it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeScheduleGetAllForEmployeeParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
    }
}
