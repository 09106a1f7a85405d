/*
 * Request parameter classes for employee operations: the usual new, active flag, delete check,
 * delete, reorder, search, single fetch and save set under the EMP_ prefix, but with no SetDefault
 * class. Beyond that set there are two InUse checks that each pair EMP_Id with a String value, an
 * export request and two working session classes. Every class except EmployeeSaveParameter carries
 * OFF_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class EmployeeGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }

    public class EmployeeSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
        public Boolean EMP_Active { get; set; }
    }

    public class EmployeeCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
    }

    public class EmployeeDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
    }

    public class EmployeeChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
        public Boolean Up { get; set; }
    }
    public class EmployeeChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    public class EmployeeSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
    public class EmployeeGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
    }
    public class EmployeeSaveParameter
    {
        public Quavozo.K2.Model.Employee mod { get; set; }
    }
    /// <summary>
    /// EMP_CallNo and EMP_EMPNo in the next class are Strings, not numbers, so no numeric format is
    /// imposed here.
    /// </summary>
    public class EmployeeCheckCallNumberInUseParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
        public String EMP_CallNo { get; set; }
    }
    public class EmployeeCheckEmployeeNumberInUseParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
        public String EMP_EMPNo { get; set; }
    }
    public class EmployeeGetAllForExcelExportParameter
    {
        public Int32 OFF_Id { get; set; }
    }
    /// <summary>
    /// StartDate and StopDate are non-nullable, so an unset bound is sent as default(DateTime);
    /// nothing here checks that StartDate comes before StopDate.
    /// </summary>
    public class EmployeeGetWorkingSessionsParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 EMP_Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime StopDate { get; set; }
    }
    /// <summary>
    /// Takes two WSE_Id values and no EMP_Id; nothing here requires the two ids to differ.
    /// </summary>
    public class EmployeeMergeWorkingSessionParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 firstWSE_Id { get; set; }
        public Int32 secondWSE_Id { get; set; }
    }
}
