/*
 * Handles login checks, password changes and login-related lookups by calling stored procedures
 * through the inherited DatabaseAccess helpers. The two credential checks return DataSets, so
 * callers read the result from the returned rows.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class Login : DatabaseAccess
    {
        public DataSet CheckLogin(int OFF_Id, string UserName, string Password)
        {
            return this.ExecuteDataSet("k2_inetc_lo_check_login", 
                new object[] { "OFF_Id", OFF_Id, "UserName", UserName, "Password", Password });
        }

        public DataSet CheckSpecificUserLogin(int OFF_Id, int CRE_Id, string Username, string Password)
        {
            return this.ExecuteDataSet("k2_inetc_lo_check_user_login",
                new object[] { "OFF_Id", OFF_Id, "CRE_Id", CRE_Id, "Username", Username, "Password", Password  });
        }

        /// <summary>
        /// Success is the bool that ExecuteNonQuery returns for the password-change procedure.
        /// </summary>
        public bool ChangePassword(int OFF_Id, int CUS_Id, int CRE_Id, string NewPassword)
        {
            return this.ExecuteNonQuery("k2_inetc_lo_change_password",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "CRE_Id", CRE_Id, "NewPassword", NewPassword });
        }

        /// <summary>
        /// The procedure's scalar goes through Util.CheckForNullBool to become the returned flag.
        /// </summary>
        public bool CheckUseNewWeb(int OFF_Id)
        {
            return Util.CheckForNullBool(this.ExecuteScalar("k2_inetc_lo_check_new_web",
                new object[] { "OFF_Id", OFF_Id }));
        }

        /// <summary>
        /// The signature takes IOS_Id first, but the array sends OFF_Id first. Callers must pass
        /// the arguments in signature order.
        /// </summary>
        public DataSet GetExtraMenus(int IOS_Id, int OFF_Id)
        {
            return this.ExecuteDataSet("k2_inet_get_extra_menus", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });
        }        
    }
}
