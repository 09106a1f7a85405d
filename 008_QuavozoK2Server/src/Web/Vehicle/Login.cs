/*
 * Checks a vehicle login by passing OFF_Id, user name and password to one command and returning
 * its DataSet unchanged; the caller reads the outcome from it.
 */
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Web;

namespace Quavozo.K2.Server.Web.Vehicle
{
    public class Login : DatabaseAccess
    {
        public DataSet CheckLogin(int OFF_Id, string Username, string Password)
        {
            return ExecuteDataSet("k2_inetv_lo_check_login"
                , "OFF_Id", OFF_Id
                , "Username", Username
                , "Password", Password
                );
        }

    }
}
