/*
 * Checks a user name and password for an office by passing them to the k2_inete_ login procedure
 * and returning the rows it selects.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Driver
{
    public class Login : DatabaseAccess
    {
        public DataSet CheckLogin(int OFF_Id, string Username, string Password)
        {
            return this.ExecuteDataSet("k2_inete_lo_check_login",
                new object[] { 
                    "OFF_Id", OFF_Id, 
                    "Username", Username, 
                    "Password", Password });
        }
    }
}
