/*
 * Carries OFF_Id, SCH_Id, SCH_EMP_Id, an integer SCH_Weekday and four DateTime values for work and
 * lunch; nothing is checked, so an unset DateTime arrives as DateTime.MinValue.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    using System;

    public class EmployeeScheduleSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SCH_Id { get; set; }
        public int SCH_EMP_Id { get; set; }
        public int SCH_Weekday { get; set; }
        public DateTime SCH_StartWork { get; set; }
        public DateTime SCH_EndWork { get; set; }
        public DateTime SCH_StartLunch { get; set; }
        public DateTime SCH_EndLunch { get; set; }
    }
}
