/*
 * Fetches dispatch window data for the given OFF_Id, SWG_Id and USR_Id in one stored procedure
 * call, returning the DataSet unchanged.
 */
using System.Data;

using Quavozo.Utility;
using Quavozo.K2.Model;


namespace Quavozo.K2.Server.Dispatching
{
    public class ShipmentWindows : DatabaseAccess
    {
        public DataSet GetDispatchWindowData(int OFF_Id, int SWG_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_sw_win_get_dispatch_window_data",
                "OFF_Id", OFF_Id,
                "SWG_Id", SWG_Id,
                "USR_Id", USR_Id);
        }
    }
}
