/*
 * Fetches the data set for a credit note from one stored procedure, keyed by the office and
 * SBI_Id.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Reports.Queries
{
    public class CreditNote : DatabaseAccess
    {
        public DataSet GetCreditNoteData(int OFF_Id, int SBI_Id, bool IncludeAccounting)
        {
            // This uses the overload that takes an integer first, here 10 * 60 = 600.
            return ExecuteDataSet(10 * 60, "k2_repq_get_credit_note_data", new object[] {
                "OFF_Id", OFF_Id,
                "SBI_Id", SBI_Id,
                "IncludeAccounting", IncludeAccounting
            });
        }
    }
}
