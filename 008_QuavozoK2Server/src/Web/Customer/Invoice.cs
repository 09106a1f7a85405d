/*
 * Returns the invoice rows for one customer in an office from a single stored procedure call.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class Invoice : DatabaseAccess
    {
        public DataSet GetAll(int OFF_Id, int CUS_Id)
        {
            return this.ExecuteDataSet("k2_inetc_inv_get_all", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }
    }
}
