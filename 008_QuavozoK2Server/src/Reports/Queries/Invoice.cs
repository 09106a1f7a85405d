/*
 * Loads invoice data from one stored procedure for an office, an INH_Id and an IRT_Id. Two include
 * flags are passed straight through to the procedure.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Reports.Queries
{
    public class Invoice : DatabaseAccess
    {
        public DataSet GetInvoiceData(int OFF_Id, int INH_Id, int IRT_Id, bool IncludeAccounting, bool IncludeResource)
        {
            return ExecuteDataSet("k2_repq_get_invoice_data", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id,
                "IRT_Id", IRT_Id,
                "IncludeAccounting", IncludeAccounting,
                "IncludeResource", IncludeResource
            });
        }
    }
}
