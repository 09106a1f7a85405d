/*
 * Handles invoice template schemes through stored procedures keyed by OFF_Id: listing, single
 * reads, one-step and drag reordering, activation, default choice, renaming, saving and deleting.
 * Reads return raw data sets. Save returns the int result of its scalar, and the other writes
 * return the bool from ExecuteNonQuery.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices.InvoiceTemplates
{
    public class InvoiceTemplateScheme : DatabaseAccess, IChildK2ServerComponent
    {
        public InvoiceTemplateScheme()
        {
        }

        /// <summary>
        /// ParentId always reads 0 and the setter discards the value.
        /// </summary>
        public int ParentId { get => 0; set => _ = value; }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false;
        }

        /// <summary>
        /// up is passed as the direction of a one-step move, and the procedure does the reordering.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int ITS_Id, bool up)
        {
            return ExecuteNonQuery("k2_its_change_order",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id,
                "up", up);
        }

        /// <summary>
        /// Sends the moved scheme and the target scheme together; the procedure works out the new
        /// positions.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int ITS_Id_Move, int ITS_Id_Target)
        {
            return ExecuteNonQuery("k2_its_change_order_drag",
                "OFF_Id", OFF_Id,
                "ITS_Id_Move", ITS_Id_Move,
                "ITS_Id_Target", ITS_Id_Target);
        }

        /// <summary>
        /// Deletion is allowed only when the count is exactly 0; a count of 3 gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ITS_Id)
        {
            var cnt = Util.CheckForNullInteger(ExecuteScalar("k2_its_check_delete",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id));
            return cnt == 0;
        }

        public bool Delete(int OFF_Id, int ITS_Id)
        {
            return ExecuteNonQuery("k2_its_delete",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id);
        }

        /// <summary>
        /// NoUse is not sent to the procedure, so the result depends only on OFF_Id.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int NoUse)
        {
            var dataSet = ExecuteDataSet("k2_its_get_all",
                "OFF_Id", OFF_Id);
            return dataSet;
        }

        /// <summary>
        /// Reads one scheme as an unmapped data set; GetSingle calls a different procedure for the
        /// same id.
        /// </summary>
        public DataSet GetAllSingle(int OFF_Id, int ITS_Id)
        {
            return ExecuteDataSet("k2_its_get_all_single",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id);
        }

        public bool SetActive(int OFF_Id, int ITS_Id, bool ITS_Active)
        {
            return ExecuteNonQuery("k2_its_set_active",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id,
                "ITS_Active", ITS_Active);
        }

        public bool SetDefault(int OFF_Id, int ITS_Id)
        {
            return ExecuteNonQuery("k2_its_set_default",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id);
        }

        public bool SetName(int OFF_Id, int ITS_Id, string ITS_Name)
        {
            return ExecuteNonQuery("k2_its_set_name",
                    "OFF_Id", OFF_Id,
                    "ITS_Id", ITS_Id,
                    "ITS_Name", ITS_Name);
        }

        /// <summary>
        /// ITS_REP_Id is passed as given, with no NullIfZeroOrEmpty, unlike the optional ids in
        /// InvoiceTemplate.Save. The scalar passes through Util.CheckForNullInteger and comes back
        /// as an int.
        /// </summary>
        public int Save(int OFF_Id, int ITS_Id, int ITS_REP_Id, string ITS_Name, string ITS_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_its_save",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id,
                "ITS_REP_Id", ITS_REP_Id,
                "ITS_Name", ITS_Name,
                "ITS_Descr", ITS_Descr));
        }

        public DataSet GetSingle(int OFF_Id, int ITS_Id)
        {
            return ExecuteDataSet("k2_its_get_single",
                "OFF_Id", OFF_Id,
                "ITS_Id", ITS_Id);
        }

        /// <summary>
        /// Returns the office's report list as an unmapped data set, from a procedure separate from
        /// the one InvoiceTemplate uses.
        /// </summary>
        public DataSet GetAllReports(int OFF_Id)
        {
            var dataSet = ExecuteDataSet("k2_its_get_all_reports",
                "OFF_Id", OFF_Id);
            return dataSet;
        }
    }
}
