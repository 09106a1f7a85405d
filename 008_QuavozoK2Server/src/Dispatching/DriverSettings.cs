/*
 * Fetches, in one procedure call, the status destination rows for an office and the given SWG_Id,
 * and returns the raw DataSet.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class DriverSettings : DatabaseAccess
    {
        public DataSet GetStatusDestinationRows(int OFF_Id, int SWG_Id)
        {
            return ExecuteDataSet("k2_sw_drv_settings_get_status_destination_rows",
                "OFF_Id", OFF_Id,
                "SWG_Id", SWG_Id);
        }
    }
}
