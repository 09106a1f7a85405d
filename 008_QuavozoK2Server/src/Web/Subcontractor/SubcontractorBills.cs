/*
 * Lists bills and bill reports for a subcontractor, fetches one bill by SBI_Id, and checks whether
 * a bill belongs to a subcontractor. GetSubcontractorBill takes no SCO_Id, and CheckOwnership is
 * the only method here that takes both SCO_Id and SBI_Id.
 */
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Web;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Subcontractor
{
    public class SubcontractorBills : DatabaseAccess
    {
        public DataSet GetSubcontractorBillsForSubcontractor(int OFF_Id, int SCO_Id)
        {
            return ExecuteDataSet("k2_inets_shi_get_subcontractor_bills"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                );
        }

        public DataSet GetSubcontractorBillReports(int OFF_Id, int SCO_Id)
        {
            return ExecuteDataSet("k2_inets_shi_get_subcontractor_bill_reports"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                );
        }

        public DataSet GetSubcontractorBill(int OFF_Id, int SBI_Id)
        {
            return ExecuteDataSet("k2_inets_shi_get_subcontractor_bill"
                , "OFF_Id", OFF_Id
                , "SBI_Id", SBI_Id
                );
        }

        public bool CheckOwnership(int OFF_Id, int SCO_Id, int SBI_Id)
        {
            // True only when the scalar result is greater than zero.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inets_sbi_check_ownership"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                , "SBI_Id", SBI_Id
                )) > 0;
        }
    }
}
