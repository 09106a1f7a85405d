/*
 * Checks terminal credentials by sending the office id, username and password to
 * k2_ter_check_login, and returns its DataSet unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Registers.Customers
{
    public class Terminal : DatabaseAccess
    {
        #region Get

        public DataSet CheckLogin(int OFF_Id, string Username, string Password)
        {
            return ExecuteDataSet("k2_ter_check_login", "OFF_Id", OFF_Id, "Username", Username, "Password", Password);
        }
        #endregion
    }
}
