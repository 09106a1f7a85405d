/*
 * Lists supplier bills and bill reports for a SUP_Id, fetches one bill by SBI_Id, and checks
 * whether a bill belongs to a supplier. GetSupplierBill takes no SUP_Id, and CheckOwnership is the
 * only method here that takes both SUP_Id and SBI_Id.
 */
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Web;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Supplier
{
    public class SupplierBills : DatabaseAccess
    {
        public DataSet GetSupplierBillsForSupplier(int OFF_Id, int SUP_Id)
        {
            return ExecuteDataSet("k2_inetu_shi_get_supplierbills"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                );
        }

        public DataSet GetSupplierBill(int OFF_Id, int SBI_Id)
        {
            return ExecuteDataSet("k2_inetu_shi_get_supplierbill"
                , "OFF_Id", OFF_Id
                , "SBI_Id", SBI_Id
                );
        }

        public DataSet GetSupplierBillReports(int OFF_Id, int SUP_Id)
        {
            return ExecuteDataSet("k2_inetu_shi_get_supplierbill_reports"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                );
        }

        public bool CheckOwnership(int OFF_Id, int SUP_Id, int SBI_Id)
        {
            // True only when the scalar result is greater than zero.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inetu_sbi_check_ownership"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "SBI_Id", SBI_Id
                )) > 0;
        }
    }
}
