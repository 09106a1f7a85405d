/*
 * Salary search modes numbered from 1, ending with AllInDatespan at 4.
 */
namespace Quavozo.K2.Model.Economy.Salaries
{
    public class Salary
    {
        public enum SearchModes
        {
            EmpFirstName = 1,
            EmpLastName,
            SAP_Id,
            AllInDatespan,
        }
    }
}
