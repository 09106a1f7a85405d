/*
 * Wraps the k2_ds_swp_* stored procedures for panes that sit under an SWG_Id. GetAll filters by
 * that id, Save records it as SWP_SWG_Id, and CopySingle and CopyRoot take SWG ids as copy sources
 * or targets. Besides reads and renames, the class supports activation, marking a default, step
 * and drag reordering, and a CheckDelete query. Delete does not consult CheckDelete, so a caller
 * that wants the check must run it first. Only ChangeOrderAlpha skips the database and returns
 * false, and ParentId keeps nothing and reads back as 0.
 */
namespace Quavozo.K2.Server.Settings.DispatchSettings {
    using System.Data;
    using System.Data.SqlClient;
    using Quavozo.Utility;
    using Quavozo.K2.Model;

    public class Pane : DatabaseAccess, IChildK2ServerComponent {

        /// <summary>
        /// The getter always gives 0 and the setter discards the value.
        /// </summary>
        public int ParentId {
            get { return 0;}
            set {
            }
        }

        /// <summary>
        /// Sends one pane id plus the SWG_Id to the copy procedure; the bool returned is
        /// ExecuteNonQuery's result.
        /// </summary>
        public bool CopySingle(int OFF_Id, int SWP_Id, int SWG_Id) {
            return ExecuteNonQuery(
                "k2_ds_swp_copy_single",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id,
                "SWG_Id", SWG_Id);
        }

        /// <summary>
        /// The From and To ids travel under separate parameter names, so swapping the two arguments
        /// reverses the direction given to k2_ds_swp_copy_root.
        /// </summary>
        public bool CopyRoot(int OFF_Id, int SWG_Id_From, int SWG_Id_To) {
            return ExecuteNonQuery(
                "k2_ds_swp_copy_root",
                "OFF_Id", OFF_Id,
                "SWG_Id_From", SWG_Id_From,
                "SWG_Id_To", SWG_Id_To);
        }

        public  bool SetName(int OFF_Id, int SWP_Id, string SWP_Name) {
            return ExecuteNonQuery(
                "k2_ds_swp_set_name",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id,
                "SWP_Name", SWP_Name
            );
        }

        /// <summary>
        /// Unlike Column.GetAll, the second argument is forwarded here, as SWG_Id, so the list is
        /// narrowed to that parent.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int SWG_Id) {
            return ExecuteDataSet(
                "k2_ds_swp_get_all",
                "OFF_Id", OFF_Id,
                "SWG_Id", SWG_Id
            );
        }

        public DataSet GetAllSingle(int OFF_Id, int SWP_Id) {
            return ExecuteDataSet(
                "k2_ds_swp_get_all_single",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id);
        }

        public bool SetActive(int OFF_Id, int SWP_Id, bool SWP_Active) {
            return ExecuteNonQuery(
                "k2_ds_swp_set_active",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id,
                "SWP_Active", SWP_Active
            );
        }

        public bool SetDefault(int OFF_Id, int SWP_Id) {
            return ExecuteNonQuery(
                "k2_ds_swp_set_default",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id
            );
        }

        public DataSet GetSingle(int OFF_Id, int SWP_Id) {
            return ExecuteDataSet(
                "k2_ds_swp_get_single",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id);
        }

        /// <summary>
        /// Returns false without a database call.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, int x) {
            return false;
        }

        /// <summary>
        /// SWP_Id_Move and SWP_Id_Target are sent under distinct names, so swapping the arguments
        /// swaps which pane is the mover and which is the target.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int SWP_Id_Move, int SWP_Id_Target) {
            return ExecuteNonQuery(
                "k2_ds_swp_change_order_drag",
                "OFF_Id", OFF_Id,
                "SWP_Id_Move", SWP_Id_Move,
                "SWP_Id_Target", SWP_Id_Target);
        }

        /// <summary>
        /// The direction reaches the procedure only through the up flag; SWP_Id names the pane to
        /// move one step.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int SWP_Id, bool up) {
            return ExecuteNonQuery(
                 "k2_ds_swp_change_order",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id,
                "up", up);
        }

        /// <summary>
        /// The bool from Util.CheckForNullBool is negated. If k2_ds_swp_check_delete yields a value
        /// that the helper reads as true, this method returns false, and the reverse also holds.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SWP_Id) {
            return !Util.CheckForNullBool(
                ExecuteScalar(
                    "k2_ds_swp_check_delete",
                    "OFF_Id", OFF_Id,
                    "SWP_Id", SWP_Id
                )
            );
        }

        /// <summary>
        /// Runs k2_ds_swp_delete directly without calling CheckDelete.
        /// </summary>
        public bool Delete(int OFF_Id, int SWP_Id) {
            return ExecuteNonQuery(
                "k2_ds_swp_delete",
                "OFF_Id", OFF_Id,
                "SWP_Id", SWP_Id);
        }

        /// <summary>
        /// SWP_SWG_Id ties the pane to its SWG parent. The returned int is the procedure's scalar
        /// after Util.CheckForNullInteger.
        /// </summary>
        public int Save(int OFF_Id, int SWP_Id, int SWP_SWG_Id, string SWP_Name ) {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_ds_swp_save",
                    "OFF_Id", OFF_Id,
                    "SWP_Id", SWP_Id,
                    "SWP_SWG_Id", SWP_SWG_Id,
                    "SWP_Name", SWP_Name
                )
            );
        }
    }
}
