/*
 * Carries OFF_Id, SPT_Id and an Up flag; unset integers read 0 and Up reads false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
        public bool Up { get; set; }
    }
}
