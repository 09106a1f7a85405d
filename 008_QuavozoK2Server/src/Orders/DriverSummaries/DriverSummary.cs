/*
 * Reads driver summary data by calling stored procedures through the inherited DatabaseAccess
 * helpers. Each call passes the office id and the other arguments as name/value pairs, then
 * returns the raw DataSet or a converted scalar.
 */
using System;
using System.Data;

namespace Quavozo.K2.Server.Orders.DriverSummaries
{
    public class DriverSummary : DatabaseAccess
    {
        public DataSet GetSummaryForWorkingSession(int OFF_Id, Model.Tables.MRT_MasterResourceType MRT_Id, DateTime StartDate, DateTime EndDate, bool IncludeFuelExtra)
        {
            // MRT_Id is sent as the enum's integer value, so the procedure receives a number
            // rather than the enum name.
            return ExecuteDataSet("k2_dsu_get_summary_for_working_session"
                , "OFF_Id", OFF_Id
                , "MRT_Id", (int)MRT_Id
                , "StartDate", StartDate
                , "EndDate", EndDate
                , "IncludeFuelExtra", IncludeFuelExtra
            );
        }

        public DataSet GetSummaryForOrders(int OFF_Id, Model.Tables.MRT_MasterResourceType MRT_Id, DateTime StartDate, DateTime EndDate, bool IncludeFuelExtra)
        {
            // Unlike the other calls in this class, this one passes 120 ahead of the procedure
            // name. Its other arguments match the working-session summary.
            return ExecuteDataSet(120, "k2_dsu_get_summary_for_orders"
                , "OFF_Id", OFF_Id
                , "MRT_Id", (int)MRT_Id
                , "StartDate", StartDate
                , "EndDate", EndDate
                , "IncludeFuelExtra", IncludeFuelExtra
            );
        }

        public DataSet GetResourceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_dsu_get_resource_types"
                , "OFF_Id", OFF_Id
            );
        }

        public bool GetAddServiceNoResourcePrice(int OFF_Id, int PAS_Id)
        {
            return Quavozo.Utility.Util.CheckForNullBool(ExecuteScalar("k2_dsu_get_add_service_no_resource_price"
                , "OFF_Id", OFF_Id
                , "PAS_Id", PAS_Id
            ));
        }
    }
}
