/*
 * Handles the database side of driver working sessions: lookups for vehicles, employees, work
 * types and sessions, and adding and updating sessions and their breaks. Most methods pass the raw
 * DataSet straight back to the caller. GetLastUsedEmployeeAndOdometer, GetWorkingSession2,
 * AddWorkingSession2 and UpdateWorkingSession2 read the first row themselves and return a typed
 * value instead. On an empty result they return null or 0, and the last three also return null or
 * 0 after logging an exception raised while reading. Add and update come in pairs: both members of
 * a pair call the same procedure with the same arguments, and they differ only in whether the
 * caller gets the DataSet or a parsed WSE_Id.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class DriverWorkingSession : DatabaseAccess
    {
        public DataSet GetVehicles(int OFF_Id, int EMP_Id)
        {
            return ExecuteDataSet("k2_sw_wse_get_vehicles",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id);
        }

        public DataSet GetEmployees(int OFF_Id, int VHC_Id)
        {
            return ExecuteDataSet("k2_sw_wse_get_employees",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id);
        }

        public DataSet GetWorkTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_sw_wse_get_work_types",
                "OFF_Id", OFF_Id);
        }

        public DataSet GetEmployee(int OFF_Id, int EMP_Id)
        {
            return ExecuteDataSet("k2_sw_wse_get_employee",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id);
        }

        public DataSet GetVehicle(int OFF_Id, int VHC_Id)
        {
            return ExecuteDataSet("k2_sw_wse_get_vehicle",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id);
        }

        public DataSet GetWorkingSession(int OFF_Id, int WSE_Id)
        {
            return ExecuteDataSet("k2_sw_wse_get_working_session",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id);
        }

        /// <summary>
        /// Only the first row of the first table is read. An empty result returns null for the
        /// whole tuple, while a row that exists can still produce a tuple in which one or both
        /// items are null, depending on Util.CheckForNullableInteger.
        /// </summary>
        public Tuple<int?, int?> GetLastUsedEmployeeAndOdometer(int OFF_Id, int VHC_Id)
        {
            DataSet ds = ExecuteDataSet("k2_sw_wse_get_last_used_employee_and_odometer",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id);

            if (Util.DataSetEmpty(ds)) return null;

            DataRow dr = ds.Tables[0].Rows[0];

            return new Tuple<int?, int?>(Util.CheckForNullableInteger(dr["WSE_EMP_Id"]),
                                         Util.CheckForNullableInteger(dr["WSE_KilometerStop"]));
        }

        public int GetLastUsedVehicle(int OFF_Id, int EMP_Id)
        {
            // The scalar is cast straight to int, so the call returns the procedure's first value
            // with no empty-result branch of its own.
            return (int)ExecuteScalar("k2_sw_wse_get_last_used_vehicle",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id);
        }

        /// <summary>
        /// The ExecuteDataSet call sits outside the try, so an exception from the query itself
        /// reaches the caller. Only failures while building the model are logged here and turned
        /// into null.
        /// </summary>
        public Model.WorkingSession GetWorkingSession2(int OFF_Id, int WSE_Id)
        {
            DataSet ds = ExecuteDataSet("k2_sw_wse_get_working_session",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id
                );

            try
            {
                if (Util.DataSetEmpty(ds)) return null;

                Model.WorkingSession workingSession = new Model.WorkingSession();

                // The first table holds the session row and the second table holds its break rows.
                // A result with only one table would throw on Tables[1] and be caught below.
                workingSession.Load(ds.Tables[0].Rows[0]);

                // Each row in the second table becomes one WorkingSessionBreak, added in row
                // order. No break rows leaves the list as it was after Load.
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    Model.WorkingSessionBreak workingSessionBreak = new Model.WorkingSessionBreak();
                    workingSessionBreak.Load(row);

                    workingSession.WorkingSessionBreaks.Add(workingSessionBreak);
                }

                return workingSession;
            }
            catch (Exception exception)
            {
                Util.LogError(exception);
                return null;
            }
        }

        /// <summary>
        /// Runs one ExecuteNonQuery per break, in list order, and ignores each result. An empty
        /// list makes no database calls.
        /// </summary>
        public void SaveWorkingSessionBreaks(System.Collections.Generic.List<Model.WorkingSessionBreak> workingSessionBreaks)
        {
            foreach (Model.WorkingSessionBreak wsb in workingSessionBreaks)
            {
                ExecuteNonQuery("k2_wse_save_session_break",
                    "OFF_Id", wsb.OFF_Id,
                    "WSB_Id", wsb.WSB_Id,
                    "WSB_WSE_Id", wsb.WSB_WSE_Id,
                    "WSB_StartBreak", wsb.WSB_StartBreak,
                    "WSB_EndBreak", wsb.WSB_EndBreak);
            }
        }

        /// <summary>
        /// Sends only the office id and WSB_Id for each break. The other fields of the break object
        /// are not used.
        /// </summary>
        public void DeleteWorkingSessionBreaks(System.Collections.Generic.List<Model.WorkingSessionBreak> WorkingSessionBreaksToDelete)
        {
            foreach (Model.WorkingSessionBreak workingSessionBreak in WorkingSessionBreaksToDelete)
            {
                ExecuteNonQuery("k2_wse_delete_session_break",
                    "OFF_Id", workingSessionBreak.OFF_Id,
                    "WSB_Id", workingSessionBreak.WSB_Id);
            }
        }

        /// <summary>
        /// Positional order here puts WSE_KilometerStop before WSE_KilometerStart, the reverse of
        /// the update methods. Callers passing these by position must match each signature
        /// separately. WSE_WOT_Id and WSE_Comment are passed as given, while the other values go
        /// through NullIfZeroOrEmpty.
        /// </summary>
        public int AddWorkingSession2(int OFF_Id, int? WSE_VHC_Id, int? WSE_WOT_Id, int? WSE_EMP_OFF_Id, int? WSE_EMP_Id, int? WSE_USR_Id,
                                      DateTime? WSE_StartTime, DateTime? WSE_EndTime, DateTime? WSE_Date, DateTime? WSE_StartLunch,
                                      DateTime? WSE_EndLunch, int? WSE_KilometerStop, int? WSE_KilometerStart, decimal? WSE_Cost, string WSE_Comment = "")

        {
            DataSet ds = ExecuteDataSet("k2_sw_wse_add_working_session",
                                        "OFF_Id", OFF_Id,
                                        "WSE_VHC_Id", NullIfZeroOrEmpty(WSE_VHC_Id),
                                        "WSE_WOT_Id", WSE_WOT_Id,
                                        "WSE_EMP_OFF_Id", NullIfZeroOrEmpty(WSE_EMP_OFF_Id),
                                        "WSE_EMP_Id", NullIfZeroOrEmpty(WSE_EMP_Id),
                                        "WSE_USR_Id", NullIfZeroOrEmpty(WSE_USR_Id),
                                        "WSE_StartTime", NullIfZeroOrEmpty(WSE_StartTime),
                                        "WSE_EndTime", NullIfZeroOrEmpty(WSE_EndTime),
                                        "WSE_Date", NullIfZeroOrEmpty(WSE_Date),
                                        "WSE_StartLunch", NullIfZeroOrEmpty(WSE_StartLunch),
                                        "WSE_EndLunch", NullIfZeroOrEmpty(WSE_EndLunch),
                                        "WSE_KilometerStop", NullIfZeroOrEmpty(WSE_KilometerStop),
                                        "WSE_KilometerStart", NullIfZeroOrEmpty(WSE_KilometerStart),
                                        "WSE_Cost", NullIfZeroOrEmpty(WSE_Cost),
                                        "WSE_Comment", WSE_Comment
                                        );

            // Returns the WSE_Id column of the first row. Both an empty result and an exception
            // while reading give 0, so callers cannot tell those two cases apart from the return
            // value.
            try
            {
                if (Util.DataSetEmpty(ds)) return 0;

                return Convert.ToInt32(ds.Tables[0].Rows[0]["WSE_Id"]);
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return 0;
            }
        }

        /// <summary>
        /// WSE_Id, WSE_VHC_Id and WSE_WOT_Id are passed as given here, not through
        /// NullIfZeroOrEmpty as in the add methods. Only the times, odometer values and cost are
        /// wrapped.
        /// </summary>
        public int UpdateWorkingSession2(int OFF_Id, int? WSE_Id, int? WSE_VHC_Id, int? WSE_WOT_Id,
                                           DateTime? WSE_StartTime, DateTime? WSE_EndTime, DateTime? WSE_StartLunch,
                                           DateTime? WSE_EndLunch, int? WSE_KilometerStart, int? WSE_KilometerStop, decimal? WSE_Cost, string WSE_Comment = "")

        {
            DataSet ds = ExecuteDataSet("k2_sw_wse_update_working_session",
                                        "OFF_Id", OFF_Id,
                                        "WSE_Id", WSE_Id,
                                        "WSE_VHC_Id", WSE_VHC_Id,
                                        "WSE_WOT_Id", WSE_WOT_Id,
                                        "WSE_StartTime", NullIfZeroOrEmpty(WSE_StartTime),
                                        "WSE_EndTime", NullIfZeroOrEmpty(WSE_EndTime),
                                        "WSE_StartLunch", NullIfZeroOrEmpty(WSE_StartLunch),
                                        "WSE_EndLunch", NullIfZeroOrEmpty(WSE_EndLunch),
                                        "WSE_KilometerStart", NullIfZeroOrEmpty(WSE_KilometerStart),
                                        "WSE_KilometerStop", NullIfZeroOrEmpty(WSE_KilometerStop),
                                        "WSE_Cost", NullIfZeroOrEmpty(WSE_Cost),
                                        "WSE_Comment", WSE_Comment
                                        );

            try
            {
                if (Util.DataSetEmpty(ds)) return 0;

                // If the first row has no WSE_Id column, or the value there does not convert to an
                // int, the exception is caught and the method returns 0.
                return Convert.ToInt32(ds.Tables[0].Rows[0]["WSE_Id"]);
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return 0;
            }
        }

        /// <summary>
        /// Sends the same procedure and arguments as AddWorkingSession2, but returns the DataSet
        /// unread, so the caller must find the new id itself.
        /// </summary>
        public DataSet AddWorkingSession(int OFF_Id, int? WSE_VHC_Id, int? WSE_WOT_Id, int? WSE_EMP_OFF_Id, int? WSE_EMP_Id, int? WSE_USR_Id,
                                         DateTime? WSE_StartTime, DateTime? WSE_EndTime, DateTime? WSE_Date, DateTime? WSE_StartLunch,
                                         DateTime? WSE_EndLunch, int? WSE_KilometerStop, int? WSE_KilometerStart, decimal? WSE_Cost, string WSE_Comment = "")

        {
            return ExecuteDataSet("k2_sw_wse_add_working_session",
                                        "OFF_Id", OFF_Id,
                                        "WSE_VHC_Id", NullIfZeroOrEmpty(WSE_VHC_Id),
                                        "WSE_WOT_Id", WSE_WOT_Id,
                                        "WSE_EMP_OFF_Id", NullIfZeroOrEmpty(WSE_EMP_OFF_Id),
                                        "WSE_EMP_Id", NullIfZeroOrEmpty(WSE_EMP_Id),
                                        "WSE_USR_Id", NullIfZeroOrEmpty(WSE_USR_Id),
                                        "WSE_StartTime", NullIfZeroOrEmpty(WSE_StartTime),
                                        "WSE_EndTime", NullIfZeroOrEmpty(WSE_EndTime),
                                        "WSE_Date", NullIfZeroOrEmpty(WSE_Date),
                                        "WSE_StartLunch", NullIfZeroOrEmpty(WSE_StartLunch),
                                        "WSE_EndLunch", NullIfZeroOrEmpty(WSE_EndLunch),
                                        "WSE_KilometerStop", NullIfZeroOrEmpty(WSE_KilometerStop),
                                        "WSE_KilometerStart", NullIfZeroOrEmpty(WSE_KilometerStart),
                                        "WSE_Cost", NullIfZeroOrEmpty(WSE_Cost),
                                        "WSE_Comment", WSE_Comment
                                        );
        }

        /// <summary>
        /// The DataSet counterpart of UpdateWorkingSession2, with the same procedure, parameters
        /// and wrapping.
        /// </summary>
        public DataSet UpdateWorkingSession(int OFF_Id, int? WSE_Id, int? WSE_VHC_Id, int? WSE_WOT_Id,
                                           DateTime? WSE_StartTime, DateTime? WSE_EndTime, DateTime? WSE_StartLunch,
                                           DateTime? WSE_EndLunch, int? WSE_KilometerStart, int? WSE_KilometerStop, decimal? WSE_Cost, string WSE_Comment = "")

        {
            return ExecuteDataSet("k2_sw_wse_update_working_session",
                                        "OFF_Id", OFF_Id,
                                        "WSE_Id", WSE_Id,
                                        "WSE_VHC_Id", WSE_VHC_Id,
                                        "WSE_WOT_Id", WSE_WOT_Id,
                                        "WSE_StartTime", NullIfZeroOrEmpty(WSE_StartTime),
                                        "WSE_EndTime", NullIfZeroOrEmpty(WSE_EndTime),
                                        "WSE_StartLunch", NullIfZeroOrEmpty(WSE_StartLunch),
                                        "WSE_EndLunch", NullIfZeroOrEmpty(WSE_EndLunch),
                                        "WSE_KilometerStart", NullIfZeroOrEmpty(WSE_KilometerStart),
                                        "WSE_KilometerStop", NullIfZeroOrEmpty(WSE_KilometerStop),
                                        "WSE_Cost", NullIfZeroOrEmpty(WSE_Cost),
                                        "WSE_Comment", WSE_Comment
                                        );
        }
    }
}
