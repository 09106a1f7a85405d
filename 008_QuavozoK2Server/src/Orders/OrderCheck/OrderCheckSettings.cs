/*
 * Reads one order check setting for an office by OCS_Id and returns the procedure's DataSet
 * unchanged.
 */
using System.Data;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Orders.OrderCheck
{
    public class OrderCheckSettings : DatabaseAccess
    {
        public DataSet GetSetting(int OFF_Id, int OCS_Id)
        {
            return ExecuteDataSet("k2_orc_get_settings"
                , "OFF_Id", OFF_Id
                , "OCS_Id", OCS_Id
            );
        }
    }
}
