/*
 * Reads an employee's or a vehicle's history for a time window, with one procedure per kind. Both
 * methods return the DataSet unchanged.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class Map : DatabaseAccess
    {
        public DataSet GetEmployeeHistory(int OFF_Id, int EMP_Id, DateTime dateFrom, DateTime dateTo)
        {
            // dateFrom and dateTo are sent as given, with no check here that dateFrom comes before
            // dateTo.
            return ExecuteDataSet("k2_sw_map_employee_history",
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "dateFrom", dateFrom,
                "dateTo", dateTo
                );
        }

        public DataSet GetVehicleHistory(int OFF_Id, int VHC_Id, DateTime dateFrom, DateTime dateTo)
        {
            return ExecuteDataSet("k2_sw_map_vehicle_history",
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id,
                "dateFrom", dateFrom,
                "dateTo", dateTo
                );
        }
    }
}
