/*
 * Holds OFF_Id and SCH_Id as settable integers, 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeScheduleDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SCH_Id { get; set; }
    }
}
