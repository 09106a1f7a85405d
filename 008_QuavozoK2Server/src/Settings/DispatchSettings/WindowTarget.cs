/*
 * Gives the dispatch settings access to a window's targets, each keyed by SWA_Id and tied to a
 * window by SWW_Id and to a status by SWA_STS_Id. Each method forwards its arguments to one stored
 * procedure and returns the DataSet, the success flag or the saved id.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings.DispatchSettings
{
    public class WindowTarget : DatabaseAccess, IChildK2ServerComponent
    {
        #region IChildK2ServerComponent Members

        /// <summary>
        /// Reads always give 0 and assignments are discarded, as in the column and status
        /// components.
        /// </summary>
        public int ParentId
        {
            get { return 0; }
            set { }
        }
        #endregion

        #region Public Functions

        public bool CopySingle(int OFF_Id, int SWA_Id, int SWW_Id)
        {
            return ExecuteNonQuery("k2_ds_swa_copy_single", "OFF_Id", OFF_Id, "SWA_Id", SWA_Id, "SWW_Id", SWW_Id);
        }
        public bool CopyRoot(int OFF_Id, int SWW_Id_From, int SWW_Id_To)
        {
            return ExecuteNonQuery("k2_ds_swa_copy_root", "OFF_Id", OFF_Id, "SWW_Id_From", SWW_Id_From, "SWW_Id_To", SWW_Id_To);
        }
        public bool SetName(int OFF_Id, int ITE_Id, string ITE_Name)
        {
            return false;
        }
        public DataSet GetAll(int OFF_Id, int SWW_Id)
        {
            return ExecuteDataSet("k2_ds_swa_get_all", "OFF_Id", OFF_Id, "SWW_Id", SWW_Id);
        }
        /// <summary>
        /// Takes only the office id, unlike the per-window GetAll.
        /// </summary>
        public DataSet GetAllStatuses(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swa_get_all_statuses", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllSingle(int OFF_Id, int SWA_Id)
        {
            return ExecuteDataSet("k2_ds_swa_get_all_single", "OFF_Id", OFF_Id, "SWA_Id", SWA_Id);
        }
        public bool SetActive(int OFF_Id, int x, bool y)
        {
            return false;
        }
        public bool SetDefault(int OFF_Id, int x)
        {
            return false;
        }
        public DataSet GetSingle(int OFF_Id, int SWA_Id)
        {
            return ExecuteDataSet("k2_ds_swa_get_single", "OFF_Id", OFF_Id, "SWA_Id", SWA_Id);
        }
        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false;
        }
        public bool ChangeOrder(int OFF_Id, int x, bool up)
        {
            return false;
        }
        /// <summary>
        /// Negates the converted result of the procedure, as the other window components do, so a
        /// false from Util.CheckForNullBool yields true.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SWA_Id)
        {
            return !Util.CheckForNullBool(ExecuteScalar("k2_ds_swa_check_delete", "OFF_Id", OFF_Id, "SWA_Id", SWA_Id));
        }
        public bool Delete(int OFF_Id, int SWA_Id)
        {
            return ExecuteNonQuery("k2_ds_swa_delete", "OFF_Id", OFF_Id, "SWA_Id", SWA_Id);
        }
        /// <summary>
        /// Sends the window and status ids unchanged, none of them through NullIfZeroOrEmpty, and
        /// returns the scalar through Util.CheckForNullInteger.
        /// </summary>
        public int Save(int OFF_Id, int SWA_Id, int SWA_SWW_Id, int SWA_STS_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ds_swa_save", "OFF_Id", OFF_Id, "SWA_Id", SWA_Id, "SWA_SWW_Id", SWA_SWW_Id, "SWA_STS_Id", SWA_STS_Id));
        }
        #endregion
    }
}
