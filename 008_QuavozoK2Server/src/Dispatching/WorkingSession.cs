/*
 * Drives a working session and reads its employee and details. The Logon overloads take vehicle
 * and employee ids, LogonExisting takes an existing WSE_Id, and the break, lunch, flag and phone
 * setters, UpdateVehicle and Logoff all act on a session by WSE_Id. The getters find an employee
 * by credentials or by session, and a session by employee. Every method forwards to one stored
 * procedure through the inherited ExecuteDataSet; nothing is cached, so OFF_Id and the session id
 * must accompany every call.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System;
    using System.Data;
    using Model = Quavozo.K2.Model;

    public class WorkingSession : DatabaseAccess
    {
        /// <summary>
        /// This full logon sends WOT_Id, the date, the start time and both kilometer readings in
        /// addition to the ids. The two nullable ConnectBy flags pass through as given, so null is
        /// a distinct value from false.
        /// </summary>
        public DataSet Logon(
            int OFF_Id,
            int VHC_Id,
            int WOT_Id,
            int EMP_Id,
            DateTime WSE_Date,
            DateTime WSE_StartTime,            
            int WSE_KilometerStart, 
            int WSE_KilometerStop,
            int USR_Id,
            bool? ConnectByPrimaryResource,
            bool? ConnectBySecondaryResource)
        {
            // Argument order differs between the overloads: here VHC_Id comes before EMP_Id, while
            // the simple Logon takes EMP_Id before VHC_Id. The compiler picks an overload by
            // argument count (eleven versus six), so swapped ints are not caught.
            return ExecuteDataSet(
                "k2_sw_drv_wse_logon",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id,
                "WOT_Id", WOT_Id,
                "EMP_Id", EMP_Id, 
                "WSE_Date", WSE_Date, 
                "WSE_StartTime", WSE_StartTime, 
                "WSE_KilometerStart", WSE_KilometerStart,
                "WSE_KilometerStop", WSE_KilometerStop,
                "USR_Id", USR_Id,
                "ConnectByPrimaryResource", ConnectByPrimaryResource,
                "ConnectBySecondaryResource", ConnectBySecondaryResource);
        }

        /// <summary>
        /// Simple logon used bij WebAPIs.
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="EMP_Id"></param>
        /// <param name="VHC_Id"></param>
        /// <param name="USR_Id"></param>
        /// <param name="ConnectByPrimaryResource"></param>
        /// <param name="ConnectBySecondaryResource"></param>
        /// <returns></returns>
        public DataSet Logon(
            int OFF_Id,
            int EMP_Id,
            int VHC_Id,
            int USR_Id,
            bool? ConnectByPrimaryResource,
            bool? ConnectBySecondaryResource)
        {
            // Sends no WOT_Id, date, start time or kilometer readings; only the ids and the two
            // connect flags reach the simple procedure.
            return ExecuteDataSet(
                "k2_sw_drv_wse_logon_simple",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "VHC_Id", VHC_Id,
                "USR_Id", USR_Id,
                "ConnectByPrimaryResource", ConnectByPrimaryResource,
                "ConnectBySecondaryResource", ConnectBySecondaryResource);
        }

        public DataSet UpdateVehicle(
            int OFF_Id,
            int WSE_Id,
            int VHC_Id,
            int USR_Id)
        {
            // Sends the new VHC_Id for an existing session together with the acting USR_Id, all as
            // given.
            return ExecuteDataSet(
                "k2_sw_drv_wse_update_vehicle",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "VHC_Id", VHC_Id,
                "USR_Id", USR_Id);
        }

        /// <summary>
        /// Meldt opnieuw aan op een bestaande werksessie.
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="WSE_Id"></param>
        /// <param name="USR_Id"></param>
        /// <param name="ConnectByPrimaryResource"></param>
        /// <param name="ConnectBySecondaryResource"></param>
        /// <returns></returns>
        public DataSet LogonExisting(int OFF_Id, int WSE_Id, int USR_Id, bool? ConnectByPrimaryResource, bool? ConnectBySecondaryResource)
        {
            // Needs only the session id besides office, user and connect flags; no vehicle or
            // employee id is sent.
            return ExecuteDataSet(
                "k2_sw_drv_wse_logon_existing",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "USR_Id", USR_Id,
                "ConnectByPrimaryResource", ConnectByPrimaryResource,
                "ConnectBySecondaryResource", ConnectBySecondaryResource);
        }

        public DataSet Logoff(int OFF_Id, int WSE_Id, DateTime Time)
        {
            // Logoff, StartBreak, EndBreak, StartLunch and EndLunch each come as two overloads
            // calling the same procedure. One sends the given Time; the other sends DBNull.Value
            // under the same parameter name.
            return ExecuteDataSet(
                "k2_sw_drv_wse_logoff",
                "OFF_Id", OFF_Id, 
                "WSE_Id", WSE_Id,
                "Time", Time);
        }

        public DataSet Logoff(int OFF_Id, int WSE_Id)
        {
            // Counterpart without a time: the procedure receives DBNull.Value for Time, and
            // whatever moment it then records is decided there.
            return ExecuteDataSet(
                "k2_sw_drv_wse_logoff",
                "OFF_Id", OFF_Id, 
                "WSE_Id", WSE_Id,
                "Time", DBNull.Value);
        }

        public DataSet StartBreak(int OFF_Id, int WSE_Id, DateTime Time)
        {
            // The break start uses the same Time convention as Logoff, and the no-time overload
            // below passes DBNull.Value.
            return ExecuteDataSet(
                "k2_sw_drv_wse_start_break",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", Time);
        }

        public DataSet StartBreak(int OFF_Id, int WSE_Id)
        {
            return ExecuteDataSet(
                "k2_sw_drv_wse_start_break",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", DBNull.Value);
        }

        public DataSet EndBreak(int OFF_Id, int WSE_Id, DateTime Time)
        {
            // Ends a break with the given time, mirroring StartBreak; the overload below sends
            // DBNull.Value instead.
            return ExecuteDataSet(
                "k2_sw_drv_wse_end_break",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", Time);
        }

        public DataSet EndBreak(int OFF_Id, int WSE_Id)
        {
            return ExecuteDataSet(
                "k2_sw_drv_wse_end_break",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", DBNull.Value);
        }

        public DataSet StartLunch(int OFF_Id, int WSE_Id, DateTime Time)
        {
            // Lunch start and end follow the same pattern as the break calls, each with its own
            // procedure.
            return ExecuteDataSet(
                "k2_sw_drv_wse_start_lunch",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", Time);
        }

        public DataSet StartLunch(int OFF_Id, int WSE_Id)
        {
            return ExecuteDataSet(
                "k2_sw_drv_wse_start_lunch",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", DBNull.Value);
        }

        public DataSet EndLunch(int OFF_Id, int WSE_Id, DateTime Time)
        {
            return ExecuteDataSet(
                "k2_sw_drv_wse_end_lunch",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", Time);
        }

        public DataSet EndLunch(int OFF_Id, int WSE_Id)
        {
            // No-time counterpart of EndLunch, sending DBNull.Value for Time to the same
            // procedure.
            return ExecuteDataSet(
                "k2_sw_drv_wse_end_lunch",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "Time", DBNull.Value);
        }

        public DataSet SetAlarm(int OFF_Id, int WSE_Id, bool SWR_Alarm)
        {
            // SetAlarm, SetAvoidMoreWork, SetManualRouting and SetSoonEmpty each write one bool
            // per session, sent under its SWR_ parameter name. Both true and false are sent
            // explicitly, so clearing a flag means calling again with false.
            return ExecuteDataSet(
                "k2_sw_drv_wse_set_alarm",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "SWR_Alarm", SWR_Alarm);
        }

        public DataSet SetAvoidMoreWork(int OFF_Id, int WSE_Id, bool SWR_AvoidMoreWork)
        {
            // Same one-flag pattern as SetAlarm, with its own procedure and parameter.
            return ExecuteDataSet(
                "k2_sw_drv_wse_set_avoid_more_work",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "SWR_AvoidMoreWork", SWR_AvoidMoreWork);
        }

        public DataSet SetManualRouting(int OFF_Id, int WSE_Id, bool SWR_ManualRouting)
        {
            // Same one-flag pattern, carrying SWR_ManualRouting for the session.
            return ExecuteDataSet(
                "k2_sw_drv_wse_set_manual_routing",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "SWR_ManualRouting", SWR_ManualRouting);
        }

        public DataSet SetSoonEmpty(int OFF_Id, int WSE_Id, bool SWR_SoonEmpty)
        {
            // Same one-flag pattern, carrying SWR_SoonEmpty for the session.
            return ExecuteDataSet(
                "k2_sw_drv_wse_set_soon_empty",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "SWR_SoonEmpty", SWR_SoonEmpty);
        }

        public DataSet SetPhoneNumber(int OFF_Id, int WSE_Id, string WSE_PhoneNumber)
        {
            // The phone number string is sent as given, null included, with no formatting or
            // checks on this side.
            return ExecuteDataSet(
                "k2_sw_drv_wse_set_phone_number",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "WSE_PhoneNumber", WSE_PhoneNumber);
        }

        /// <summary>
        /// Driver login (username + password)
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="EMP_Username"></param>
        /// <param name="EMP_Password"></param>
        /// <returns></returns>
        public DataSet GetEmployee(int OFF_Id, string EMP_Username, string EMP_Password)
        {
            // Username and password go to the procedure unchanged and no check is made here; the
            // method returns whatever DataSet the procedure produces.
            return ExecuteDataSet(
                "k2_sw_drv_get_employee",
                "OFF_Id", OFF_Id,
                "EMP_Username", EMP_Username,
                "EMP_Password", EMP_Password);
        }

        public DataSet GetEmployee(int OFF_Id, int WSE_Id)
        {
            // Same method name but a different procedure: this overload finds the employee from a
            // session id, and the compiler chooses it because the second argument is an int rather
            // than a string.
            return ExecuteDataSet(
                "k2_sw_drv_get_employee_from_working_session",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id);
        }

        public DataSet GetWorkingSession(int OFF_Id, int EMP_Id)
        {
            // Looks the session up by employee; the vehicle-keyed lookup is
            // Vehicles.GetWorkingSession, which uses its own procedure.
            return ExecuteDataSet(
                "k2_sw_drv_get_working_session",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id);
        }

        public DataSet GetDetailInformation(int OFF_Id, int WSE_Id)
        {
            // Returns the procedure's detail DataSet for one session, keyed only by office and
            // WSE_Id.
            return ExecuteDataSet(
                "k2_sw_drv_get_detail_information",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id);
        }
    }
}
