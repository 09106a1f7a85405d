/*
 * Vehicle-side dispatch calls: terminal selection, working-session lookup, employee change on a
 * session, position clearing, vehicle scans, manual empty time and stay time. Each method forwards
 * to one stored procedure through the inherited ExecuteDataSet and returns its DataSet. Several
 * mirror Employees, with VHC_Id in place of EMP_Id.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System;
    using System.Data;
    using Quavozo.K2.Server;
    using Model = Quavozo.K2.Model;

    public class Vehicles : DatabaseAccess
    {
        public DataSet GetTerminalsForScanSelection(int OFF_Id, int VHC_Id)
        {
            return ExecuteDataSet(
                "k2_sw_vhc_get_terminals_for_scan_selection",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id);
        }

        /// <summary>
        /// Gets the driver information by OFF_Id and VHC_Id
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="VHC_Id"></param>
        /// <returns></returns>
        public DataSet GetWorkingSession(
            int OFF_Id,
            int VHC_Id)
        {
            // Keyed by vehicle, whereas WorkingSession.GetWorkingSession looks a session up by
            // employee through a different procedure.
            return ExecuteDataSet(
                "k2_sw_vhc_get_working_session",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id);
        }

        /// <summary>
        /// Sets the EMP_Id on a working session
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="WSE_Id"></param>
        /// <param name="EMP_Id"></param>
        /// <param name="USR_Id"></param>
        /// <returns></returns>
        public DataSet UpdateEmployee(
            int OFF_Id,
            int WSE_Id,
            int EMP_Id,
            int USR_Id)
        {
            // Only EMP_Id goes through NullIfZeroOrEmpty; WSE_Id and USR_Id are sent as given.
            return ExecuteDataSet(
                "k2_sw_vhc_wse_update_employee",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "USR_Id", USR_Id);
        }

        public DataSet ClearPosition(
            int OFF_Id,
            int VHC_Id)
        {
            return ExecuteDataSet(
                "k2_sw_vhc_clear_position",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id);
        }

        public DataSet RegisterVehicleScan(int OFF_Id, int VHC_Id, int USR_Id, int OFF_Id_Terminal, int HUB_Id, bool VSC_Departure, DateTime? VSC_ScanTime)
        {
            // Unlike the package scans, HUB_Id and OFF_Id_Terminal are sent as given rather than
            // through NullIfZeroOrEmpty. The nullable VSC_ScanTime and the VSC_Departure flag also
            // pass straight through.
            return ExecuteDataSet(
                "k2_sw2_vhc_register_vehicle_scan",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id,
                "USR_Id", USR_Id,
                "OFF_Id_Terminal", OFF_Id_Terminal,
                "HUB_Id", HUB_Id,
                "VSC_Departure", VSC_Departure,
                "VSC_ScanTime", VSC_ScanTime
                );
        }

        public DataSet SetManualEmptyTime(int OFF_Id, int VHC_Id, DateTime emptyTime)
        {
            // Same shape as Employees.SetManualEmptyTime, but with the vehicle id and the vehicle
            // procedure.
            return ExecuteDataSet(
                "k2_sw_vhc_set_manual_empty_time",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id,
                "EmptyTime", emptyTime);
        }

        public DataSet SetStayTime(int OFF_Id, int VHC_Id, int VHC_StayTime)
        {
            // Mirrors Employees.SetStayTime: the stay time is a plain int sent as given.
            return ExecuteDataSet(
                "k2_sw_vhc_set_staytime",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id,
                "VHC_StayTime", VHC_StayTime);
        }
    }
}
