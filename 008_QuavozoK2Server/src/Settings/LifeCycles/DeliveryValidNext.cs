/*
 * Wraps the k2_dvn_* stored procedures for valid-next rows. Each row is tied to status information
 * through DVN_DSI_Id and to a status through DVN_STS_Id, with flags for locking, allowed resources
 * and requirements. GetAll lists the rows for one DSI_Id, and Save, Delete and CheckDelete change
 * or guard them. The ordering, activation, default and naming members return false without a
 * database call. InsertStatusItem calls k2_dsi_insert_status_item, a procedure from the status
 * information family.
 */
namespace Quavozo.K2.Server.Settings.LifeCycles {
    using System.Data;
    using System.Data.SqlClient;
    using Quavozo.Utility;
    using Quavozo.K2.Model;

    public class DeliveryValidNext : DatabaseAccess, IChildK2ServerComponent {
        /// <summary>
        /// The getter always gives 0 and the setter discards its value.
        /// </summary>
        public int ParentId {
            get { return 0;}
            set {
            }
        }

        /// <summary>
        /// Returns false without a database call, as does ChangeOrder below.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, int ItemId) {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int DVN_Id, bool up) {
            return false;
        }

        /// <summary>
        /// Unlike the &lt;= 0 checks in DeliveryStatusInformation and Status, this check requires
        /// the converted scalar to equal 0. So 0 gives true, while both 1 and -1 give false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int DVN_Id) {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_dvn_check_delete",
                    "OFF_Id", OFF_Id,
                    "DVN_Id", DVN_Id
                )
            ) == 0;
        }

        /// <summary>
        /// Runs k2_dvn_delete directly without calling CheckDelete.
        /// </summary>
        public bool Delete(int OFF_Id, int DVN_Id) {
            return ExecuteNonQuery(
                "k2_dvn_delete",
                "OFF_Id", OFF_Id,
                "DVN_Id", DVN_Id);
        }

        /// <summary>
        /// DSI_Id is forwarded, so only the rows under that status information come back.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int DSI_Id) {
            return ExecuteDataSet(
                "k2_dvn_get_all",
                "OFF_Id", OFF_Id,
                "DSI_Id", DSI_Id
            );
        }

        /// <summary>
        /// Only OFF_Id is sent, so the statuses are not narrowed to one status information row.
        /// </summary>
        public DataSet GetAllStatuses(int OFF_Id) {
            return ExecuteDataSet(
                    "k2_dvn_get_all_statuses",
                    "OFF_Id", OFF_Id
                );
        }

        public DataSet GetAllSingle(int OFF_Id, int DVN_Id) {
            return ExecuteDataSet(
                "k2_dvn_get_all_single",
                "OFF_Id", OFF_Id,
                "DVN_Id", DVN_Id
            );
        }

        /// <summary>
        /// Returns false without a database call, as do SetDefault and SetName below.
        /// </summary>
        public bool SetActive(int OFF_Id, int DVN_Id, bool DVN_Active) {
            return false;
        }

        public bool SetDefault(int OFF_Id, int DVN_Id) {
            return false;
        }

        public bool SetName(int OFF_Id, int DVN_Id, string DVN_Name) {
            return false;
        }

        /// <summary>
        /// DVN_DSI_Id and DVN_STS_Id link the row, and the seven flags follow. The returned int is
        /// the procedure's scalar after Util.CheckForNullInteger.
        /// </summary>
        public int Save(int OFF_Id, int DVN_Id, int DVN_DSI_Id, int DVN_STS_Id, bool DVN_Locked, bool DVN_AllowsDriver,
            bool DVN_AllowsSubcontractor, bool DVN_AllowsRoute, bool DVN_RequiresResource, bool DVN_RequiresRoute,
            bool DVN_RequiresPod)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_dvn_save",
                    "OFF_Id", OFF_Id,
                    "DVN_Id", DVN_Id,
                    "DVN_DSI_Id", DVN_DSI_Id,
                    "DVN_STS_Id", DVN_STS_Id,
                    "DVN_Locked", DVN_Locked,
                    "DVN_AllowsDriver", DVN_AllowsDriver,
                    "DVN_AllowsSubcontractor",DVN_AllowsSubcontractor,
                    "DVN_AllowsRoute", DVN_AllowsRoute,
                    "DVN_RequiresResource", DVN_RequiresResource,
                    "DVN_RequiresRoute", DVN_RequiresRoute,
                    "DVN_RequiresPod", DVN_RequiresPod
                )
            );
        }

        public DataSet GetSingle(int OFF_Id, int DVN_Id) {
            return ExecuteDataSet(
                "k2_dvn_get_single",
                "OFF_Id", OFF_Id,
                "DVN_Id", DVN_Id);
        }

        /// <summary>
        /// Sends a status id and a status information id to k2_dsi_insert_status_item; the result
        /// is ExecuteNonQuery's bool.
        /// </summary>
        public bool InsertStatusItem(int OFF_Id, int STS_Id, int DSI_Id) {
            return ExecuteNonQuery(
                    "k2_dsi_insert_status_item",
                    "OFF_Id", OFF_Id,
                    "STS_Id", STS_Id,
                    "DSI_Id", DSI_Id
                );
        }
    }
}
