/*
 * Sends employee dispatch updates to the database. Each method passes a stored-procedure name to
 * the inherited ExecuteDataSet, followed by alternating parameter names and values, and returns
 * the resulting DataSet unchanged; no state is kept between calls.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System;
    using System.Data;
    using Quavozo.K2.Server;
    using Model = Quavozo.K2.Model;

    public class Employees : DatabaseAccess
    {
        /// <summary>
        /// Sets the stay time of an employee.
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="EMP_Id"></param>
        /// <param name="EMP_StayTime"></param>
        /// <returns></returns>
        public DataSet SetStayTime(
            int OFF_Id,
            int EMP_Id,
            int EMP_StayTime)
        {
            // The stay time goes through as a plain int and is not routed through
            // NullIfZeroOrEmpty, unlike the optional ids elsewhere in this namespace.
            return ExecuteDataSet(
                "k2_sw_emp_set_staytime",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "EMP_StayTime", EMP_StayTime);
        }

        public DataSet ClearPosition(
            int OFF_Id,
            int EMP_Id)
        {
            return ExecuteDataSet(
                "k2_sw_emp_clear_position",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id);
        }

        public DataSet SetManualEmptyTime(int OFF_Id, int EMP_Id, DateTime emptyTime)
        {
            // emptyTime is a non-nullable DateTime, so callers must always supply a concrete time;
            // Vehicles.SetManualEmptyTime has the same shape for a vehicle.
            return ExecuteDataSet(
                "k2_sw_emp_set_manual_empty_time",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "EmptyTime", emptyTime);
        }
    }
}
