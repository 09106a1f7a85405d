/*
 * Passes OFF_Id to k2_sys_check_alter_permission through the inherited ExecuteScalar and returns
 * true when the scalar result, cast to int, exceeds zero.
 */
using System.Data.SqlClient;
namespace Quavozo.K2.Server
{
    public class AccessCheck: DatabaseAccess
    {

       
        /// <summary>
        /// OFF_Id is ordrehodre id
        /// </summary>
        public bool CheckAlterPermission(int OFF_Id)
        {
            try
            {
                return (int)ExecuteScalar(@"k2_sys_check_alter_permission", "OFF_Id", OFF_Id) > 0;
            }
            catch
            {
                return true;
            }
        }
    }
}
