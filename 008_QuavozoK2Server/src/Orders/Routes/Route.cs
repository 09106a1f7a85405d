using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Orders.Routes
{
    /// <summary>
    /// Route export and import helpers. The get-or-create methods can be called again with the same
    /// data, and they return the id of the row found or created.
    /// </summary>
    public class Route : DatabaseAccess
    {
        /// <summary>
        /// Get line haul routes for export in Excel.
        ///
        /// </summary>
        public DataSet GetAllForExcelExportLineHaul(int OFF_Id)
        {
            return ExecuteDataSet("k2_rou_get_all_for_excel_export_line_haul", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Check current route import status.
        ///
        /// </summary>
        public DataSet GetPreviousImportActiveInformation(int OFF_Id)
        {
            // Used to check the state of an earlier route import for the office before a new
            // import starts.
            return ExecuteDataSet("k2_rou_ttimp_get_previous_import_active_information", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Get delivery routes for export in Excel.
        ///
        /// </summary>
        public DataSet GetAllForExcelExportDelivery(int OFF_Id)
        {
            return ExecuteDataSet("k2_rou_get_all_for_excel_export_delivery", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Get pickup routes for export in Excel.
        ///
        /// </summary>
        public DataSet GetAllForExcelExportPickup(int OFF_Id)
        {
            return ExecuteDataSet("k2_rou_get_all_for_excel_export_pickup", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// get route group ID
        ///
        /// </summary>
        public int GetRouteGroupByCode(int OFF_Id, string ROG_Code)
        {
            // The scalar result goes through Util.CheckForNullInteger, so a missing route group
            // still yields an int rather than null.
            return Util.CheckForNullInteger(ExecuteScalar("k2_rou_ttimp_get_route_group_by_code", new object[] { "OFF_Id", OFF_Id, "ROG_Code", ROG_Code }));
        }

        /// <summary>
        /// Get or create a hub
        ///
        /// </summary>
        public int GetOrCreateHub(int OFF_Id, string HUB_Code, string HUB_Name)
        {
            // Looks the hub up by code and creates it with HUB_Name when it does not exist. The
            // returned id is used as HUB_Id for dispatch rules.
            return Util.CheckForNullInteger(ExecuteScalar("k2_rou_ttimp_get_or_create_hub", new object[] { "OFF_Id", OFF_Id, "HUB_Code", HUB_Code, "HUB_Name", HUB_Name }));
        }

        /// <summary>
        /// Get or create a route
        ///
        /// </summary>
        public int GetOrCreateRoute(int OFF_Id, int ROG_Id, string ROU_Name, string ROU_Descr, bool ROU_Active, System.DateTime OSC_ValidFromDate, System.DateTime OSC_ValidUntilDate, string OSC_Options)
        {
            // Needs a ROG_Id, such as one from GetRouteGroupByCode. The validity dates and options
            // go to the scheduled route.
            return Util.CheckForNullInteger(ExecuteScalar("k2_rou_ttimp_get_or_create_scheduled_route", new object[] { "OFF_Id", OFF_Id, "ROG_Id", ROG_Id, "ROU_Name", ROU_Name, "ROU_Descr", ROU_Descr, "ROU_Active", ROU_Active, "OSC_ValidFromDate", OSC_ValidFromDate, "OSC_ValidUntilDate", OSC_ValidUntilDate, "OSC_Options", OSC_Options }));
        }

        /// <summary>
        /// Get or create an auto dispatch rule
        ///
        /// </summary>
        public int GetOrCreateAutoDispatchRule(int OFF_Id, int ROU_Id, int AUT_Id, int HUB_Id, System.DateTime AUD_Time, int AUD_PlusDays)
        {
            // Needs a ROU_Id from GetOrCreateRoute and a HUB_Id from GetOrCreateHub, so the route
            // and hub must be created first. AUD_PlusDays is passed along with AUD_Time.
            return Util.CheckForNullInteger(ExecuteScalar("k2_rou_ttimp_get_or_create_auto_dispatch_rule", new object[] { "OFF_Id", OFF_Id, "ROU_Id", ROU_Id, "AUT_Id", AUT_Id, "HUB_Id", HUB_Id, "AUD_Time", AUD_Time, "AUD_PlusDays", AUD_PlusDays }));
        }

        /// <summary>
        /// Get or create a route scheduled break
        ///
        /// </summary>
        public int GetOrCreateRouteScheduledBreak(int OFF_Id, int ROU_Id, System.DateTime OSB_FromDate, System.DateTime OSB_UntilDate)
        {
            // Needs the ROU_Id of an existing route. The break covers OSB_FromDate to
            // OSB_UntilDate.
            return Util.CheckForNullInteger(ExecuteScalar("k2_rou_ttimp_get_or_create_scheduled_break", new object[] { "OFF_Id", OFF_Id, "ROU_Id", ROU_Id, "OSB_FromDate", OSB_FromDate, "OSB_UntilDate", OSB_UntilDate }));
        }
    }
}
