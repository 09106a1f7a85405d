/*
 * Checks a login for a named application and loads settings and extra menus through stored
 * procedures on the inherited DatabaseAccess helpers. Each method returns the procedure's DataSet
 * unchanged.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Login
{
    public class Login : DatabaseAccess
    {
        /// <summary>
        /// The Application string is sent with the credentials, so one procedure can check logins
        /// for more than one application.
        /// </summary>
        public DataSet CheckLogin(int OFF_Id, string Application, string UserName, string Password)
        {
            return this.ExecuteDataSet("k2_inet_lo_check_login",
                new object[] { "OFF_Id", OFF_Id, "Application", Application,
                "UserName", UserName, "Password", Password });
        }

        public DataSet GetInternetOrderSetting(int OFF_Id, int CRE_Id, int SUP_Id, int SCO_Id, int HUB_Id, int VHC_Id, int EMP_Id)
        {
            return this.ExecuteDataSet("k2_inet_get_settings", new object[] { "OFF_Id", OFF_Id, "CRE_Id", CRE_Id, "SUP_Id", SUP_Id, "SCO_Id", SCO_Id, "HUB_Id", HUB_Id, "VHC_Id", VHC_Id, "EMP_Id", EMP_Id });
        }

        /// <summary>
        /// This calls the same procedure and sends the same pairs as the GetExtraMenus method in
        /// the Customer Login class.
        /// </summary>
        public DataSet GetExtraMenus(int IOS_Id, int OFF_Id)
        {
            return this.ExecuteDataSet("k2_inet_get_extra_menus", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });
        }
    }
}
