/*
 * Nests the ways an employee search can be keyed; numbering starts at 1, so EmployeeNo is 6 and 0,
 * the enum's default value, names no member.
 */
namespace Quavozo.K2.Model.Registers.Employees
{
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class Employee
    {
        #region Enums

        public enum EmployeeSearchModes
        {
            LastName = 1,
            FirstName,
            PersonalNumber,
            CallNumber,
            All,
            EmployeeNo,
        };

        #endregion    
    }
}
