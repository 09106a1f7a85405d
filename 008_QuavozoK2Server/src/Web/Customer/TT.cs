/*
 * Runs a keyword search and an office data lookup for an office id through two stored procedures,
 * and returns each DataSet unchanged.
 */
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Customer
{
    public class TT : DatabaseAccess
    {

        public DataSet Search(int OFF_Id, string keyWord)
        {
            return this.ExecuteDataSet("k2_inetc_tt_search", new object[] { "OFF_Id", OFF_Id, "keyWord", keyWord });
        }

        public DataSet GetOfficeData(int OFF_Id)
        {
            return this.ExecuteDataSet("k2_inetc_tt_get_office_data", new object[] { "OFF_Id", OFF_Id });
        }
    }
}
