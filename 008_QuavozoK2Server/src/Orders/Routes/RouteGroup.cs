/*
 * Saves one route group for an office through the k2_rog_save command and returns its scalar
 * result, converted to an int by Util.CheckForNullInteger.
 */
using Quavozo.Utility;

namespace Quavozo.K2.Server.Orders.Routes
{
    public class RouteGroup : DatabaseAccess
    {
        /// <summary>
        /// Save a route group.
        ///
        /// </summary>
        public int Save(int OFF_Id, int ROG_Id, string ROG_Name, string ROG_Code, string ROG_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_rog_save", new object[] { "OFF_Id", OFF_Id, "ROG_Id", ROG_Id, "ROG_Name", ROG_Name, "ROG_Code", ROG_Code, "ROG_Descr", ROG_Descr }));
        }
    }
}
