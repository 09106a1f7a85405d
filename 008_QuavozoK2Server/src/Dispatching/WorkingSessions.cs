/*
 * Reads a single working session by office id and WSE_Id through one of two procedures, and
 * returns the DataSet unchanged.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class WorkingSessions : DatabaseAccess
    {
        public DataSet GetSingle(int OFF_Id, int WSE_Id)
        {
            return ExecuteDataSet("k2_sw2_wse_get_single",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id);
        }

        /// <summary>
        /// Takes the same arguments as GetSingle but calls a different procedure, chosen whenever
        /// the caller wants that procedure's result instead of the plain lookup.
        /// </summary>
        public DataSet GetSingleAndCreateDriverMessage(int OFF_Id, int WSE_Id)
        {
            return ExecuteDataSet("k2_sw_drv_get_single_and_create_driver_message",
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id);
        }
    }
}
