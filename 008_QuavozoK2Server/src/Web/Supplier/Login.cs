/*
 * Checks supplier logins and looks up employee and vehicle names for a supplier within an OFF_Id.
 * Each method is one stateless command call. The name lookups pass the scalar result through
 * Util.CheckForNullString so that they return a string.
 */
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Web;

namespace Quavozo.K2.Server.Web.Supplier
{
    public class Login : DatabaseAccess
    {
        public DataSet CheckLogin(int OFF_Id, string Username, string Password)
        {
            return ExecuteDataSet("k2_inetu_lo_check_login"
                , "OFF_Id", OFF_Id
                , "Username", Username
                , "Password", Password
                );
        }
        /// <summary>
        /// Takes SUP_Id alongside EMP_Id, and GetVehicleName below follows the same pattern with
        /// VHC_Id.
        /// </summary>
        public string GetEmployeeName(int OFF_Id, int SUP_Id, int EMP_Id)
        {
            return Util.CheckForNullString(
                ExecuteScalar("k2_inetu_get_employee_name"
                ,"OFF_Id",OFF_Id
                ,"SUP_Id",SUP_Id
                ,"EMP_Id",EMP_Id
                    )
                );
        }
        public string GetVehicleName(int OFF_Id, int SUP_Id, int VHC_Id)
        {
            return Util.CheckForNullString(
                ExecuteScalar("k2_inetu_get_vehicle_name"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "VHC_Id", VHC_Id
                    )
                );
        }


       
    }
}
