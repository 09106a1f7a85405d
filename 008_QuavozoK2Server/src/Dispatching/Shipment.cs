/*
 * Reads the additional services for a single shipment through one procedure call and returns the
 * raw DataSet.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class Shipment : DatabaseAccess
    {
        public DataSet GetAddServices(int OFF_Id, int SHI_Id)
        {
            return ExecuteDataSet("k2_sw_shi_get_add_services", "OFF_Id", OFF_Id, "SHI_Id", SHI_Id);
        }
    }
}
