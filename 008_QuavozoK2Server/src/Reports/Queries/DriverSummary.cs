/*
 * Four report queries return driver or vehicle summary data sets for one office, one resource and
 * a date range, each through its own stored procedure. The working-session variants call the plain
 * ExecuteDataSet overload, and the order variants add a leading integer argument. All four forward
 * the same fuel-extra flag. The methods share no state and can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Reports.Queries
{
    public class DriverSummary : DatabaseAccess
    {
        public DataSet GetDriverSummaryDataForWorkingSession(int OFF_Id, int EMP_Id, DateTime StartDate, DateTime EndDate, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_repq_get_driver_summary_wse", new object[] {
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "StartDate", StartDate,
                "EndDate", EndDate,
                "IncludeFuelExtra", IncludeFuelExtra
            });
        }

        public DataSet GetDriverSummaryDataForOrders(int OFF_Id, int EMP_Id, DateTime StartDate, DateTime EndDate, bool IncludeFuelExtra)
        {
            // The leading 100 * 60 = 6000 goes to the overload that takes an integer first. It is
            // ten times the 600 used by the credit note query.
            return ExecuteDataSet(100 * 60, "k2_repq_get_driver_summary_orders", new object[] {
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "StartDate", StartDate,
                "EndDate", EndDate,
                "IncludeFuelExtra", IncludeFuelExtra
            });
        }

        public DataSet GetVehicleSummaryDataForWorkingSession(int OFF_Id, int VHC_Id, DateTime StartDate, DateTime EndDate, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_repq_get_vehicle_summary_wse", new object[] {
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id,
                "StartDate", StartDate,
                "EndDate", EndDate,
                "IncludeFuelExtra", IncludeFuelExtra
            });
        }

        public DataSet GetVehicleSummaryDataForOrders(int OFF_Id, int VHC_Id, DateTime StartDate, DateTime EndDate, bool IncludeFuelExtra)
        {
            // This sends the same leading 6000 as the driver order query and differs from it only
            // in sending VHC_Id in place of EMP_Id.
            return ExecuteDataSet(100 * 60, "k2_repq_get_vehicle_summary_orders", new object[] {
                "OFF_Id", OFF_Id,
                "VHC_Id", VHC_Id,
                "StartDate", StartDate,
                "EndDate", EndDate,
                "IncludeFuelExtra", IncludeFuelExtra
            });
        }
    }
}
