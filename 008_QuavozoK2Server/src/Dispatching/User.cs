/*
 * Fetches the system users for one office through a stored procedure and returns the DataSet
 * unchanged.
 */
using System.Data;

using Quavozo.Utility;
using Quavozo.K2.Model;


namespace Quavozo.K2.Server.Dispatching
{
    public class User : DatabaseAccess
    {
        public DataSet GetSystemUsers(int OFF_Id)
        {
            return ExecuteDataSet("k2_sw_get_system_users",
                "OFF_Id", OFF_Id);
        }
    }
}
