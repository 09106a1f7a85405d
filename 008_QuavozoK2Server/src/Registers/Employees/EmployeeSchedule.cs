/*
 * Reads and writes an employee's schedule entries. GetAllForEmployee returns them as a raw
 * DataSet, Save sends one entry with its weekday, work times and lunch times and returns the id
 * the procedure reports, and Delete removes one entry by id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Registers.Employees
{
    public class EmployeeSchedule : DatabaseAccess
    {

        #region Get
        public DataSet GetAllForEmployee(int OFF_Id, int EMP_Id)
        {
            return ExecuteDataSet("k2_sch_get_all_for_employee",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id);
        }

        #endregion

        #region CUD + DS

        public int Save(int OFF_Id, int SCH_Id, int SCH_EMP_Id, int SCH_Weekday, DateTime SCH_StartWork, DateTime SCH_EndWork, DateTime SCH_StartLunch, DateTime SCH_EndLunch)
        {
            // Work start and end are sent as given, while both lunch times first pass through the
            // inherited NullIfZeroOrEmpty. The scalar is converted with Util.CheckForNullInteger,
            // not cast.
            object obj = ExecuteScalar("k2_sch_save",
                "OFF_Id", OFF_Id,
                "SCH_Id", SCH_Id,
                "SCH_EMP_Id", SCH_EMP_Id,
                "SCH_Weekday", SCH_Weekday,
                "SCH_StartWork", SCH_StartWork,
                "SCH_EndWork", SCH_EndWork,
                "SCH_StartLunch", base.NullIfZeroOrEmpty(SCH_StartLunch),
                "SCH_EndLunch", base.NullIfZeroOrEmpty(SCH_EndLunch));

            return Quavozo.Utility.Util.CheckForNullInteger(obj);
        }

        public bool Delete(int OFF_Id, int SCH_Id)
        {
            return ExecuteNonQuery("k2_sch_delete",
                "OFF_Id", OFF_Id,
                "SCH_Id", SCH_Id);
        }


        #endregion
    }
}
