/*
 * Handles admin fee rows, each tied to a fee group through IAG_Id, by calling stored procedures
 * keyed by OFF_Id. Reads return raw data sets, copy and delete return a bool, and Save returns an
 * int.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices.InvoiceAdminFees
{
    public class InvoiceAdminFee : DatabaseAccess, IChildK2ServerComponent
    {
        /// <summary>
        /// ParentId always reads 0 and the setter discards the value, so no parent id is held in
        /// the object.
        /// </summary>
        public int ParentId { get => 0; set => _ = value; }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            // IAF_NetValueFrom is decimal
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int IAF_Id, bool up)
        {
            return false;
        }

        /// <summary>
        /// Copies fee IAF_Id into group IAG_Id in one procedure call.
        /// </summary>
        public bool CopySingle(int OFF_Id, int IAF_Id, int IAG_Id)
        {
            return ExecuteNonQuery("k2_iaf_copy_single",
                "OFF_Id", OFF_Id,
                "IAF_Id", IAF_Id,
                "IAG_Id", IAG_Id);
        }

        /// <summary>
        /// Copies from group IAG_Id_From to group IAG_Id_To in one call; which rows are copied is
        /// decided by the procedure.
        /// </summary>
        public bool CopyRoot(int OFF_Id, int IAG_Id_From, int IAG_Id_To)
        {
            return ExecuteNonQuery("k2_iaf_copy_root",
                "OFF_Id", OFF_Id,
                "IAG_Id_From", IAG_Id_From,
                "IAG_Id_To", IAG_Id_To);
        }

        /// <summary>
        /// Deletion is allowed only when the count is exactly 0; a count of 1 or more returns
        /// false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int IAF_Id)
        {
            var cnt = Util.CheckForNullInteger(ExecuteScalar("k2_iaf_check_delete",
                "OFF_Id", OFF_Id,
                "IAF_Id", IAF_Id));
            return cnt == 0;
        }

        public bool Delete(int OFF_Id, int IAF_Id)
        {
            return ExecuteNonQuery("k2_iaf_delete",
                "OFF_Id", OFF_Id,
                "IAF_Id", IAF_Id);
        }

        /// <summary>
        /// Lists the fees of the group IAG_Id; the data set is returned unmapped.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int IAG_Id)
        {
            var dataSet = ExecuteDataSet("k2_iaf_get_all",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id);
            return dataSet;
        }

        public DataSet GetAllSingle(int OFF_Id, int IAF_Id)
        {
            return ExecuteDataSet("k2_iaf_get_all_single",
                "OFF_Id", OFF_Id,
                "IAF_Id", IAF_Id);
        }

        public bool SetActive(int OFF_Id, int IAF_Id, bool IAF_Active)
        {
            return false;
        }

        public bool SetDefault(int OFF_Id, int IAF_Id)
        {
            return false;
        }

        public bool SetName(int OFF_Id, int IAF_Id, string IAF_Name)
        {
            return false;
        }

        /// <summary>
        /// The group id and both decimal values go to the procedure unchanged. The returned scalar
        /// passes through Util.CheckForNullInteger and comes back as the int result.
        /// </summary>
        public int Save(int OFF_Id, int IAF_Id,  int IAF_IAG_Id, decimal IAF_NetValueFrom,  decimal IAF_Fee)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_iaf_save",
                "OFF_Id", OFF_Id,
                "IAF_Id", IAF_Id,
                "IAF_IAG_Id", IAF_IAG_Id,
                "IAF_NetValueFrom", IAF_NetValueFrom,
                "IAF_Fee", IAF_Fee));
        }

        public DataSet GetSingle(int OFF_Id, int IAF_Id)
        {
            return ExecuteDataSet("k2_iaf_get_single",
                "OFF_Id", OFF_Id,
                "IAF_Id", IAF_Id);
        }
    }
}
