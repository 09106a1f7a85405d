/*
 * Returns every free vehicle for an office as the raw DataSet from a single procedure call.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class FreeVehicles : DatabaseAccess
    {
        public DataSet GetAllFreeVehicles(int OFF_Id)
        {
            return ExecuteDataSet("k2_fve_get_all",
                "OFF_Id", OFF_Id);
        }
    }
}
