/*
 * Wraps the k2_dlc_* stored procedures for delivery life cycles, each call scoped by the OFF_Id
 * value. A life cycle saved here refers to status ids for its start, end and automatic-dispatch
 * steps. InsertDeliveryStatusInformationRoot copies status information from one life cycle to
 * another. Besides single and list reads, the class handles activation, default, renaming, step
 * and drag reordering, and a CheckDelete query that Delete does not consult itself.
 * ChangeOrderAlpha returns false without a database call, and ParentId always reads 0.
 */
namespace Quavozo.K2.Server.Settings.LifeCycles {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Quavozo.Utility;
    using Quavozo.K2.Model;

    public class DeliveryLifeCycle : DatabaseAccess,  IChildK2ServerComponent {

        public DeliveryLifeCycle() {
        }

        /// <summary>
        /// DLC_Active is forwarded as given; the returned bool is ExecuteNonQuery's result.
        /// </summary>
        public Boolean SetActive(int OFF_Id, int DLC_Id, bool DLC_Active) {
            return ExecuteNonQuery(
                "k2_dlc_set_active",
                "OFF_Id", OFF_Id,
                "DLC_Id", DLC_Id,
                "DLC_Active", DLC_Active);
        }


        /// <summary>
        /// The seven DLC_STS_Id_* arguments are status ids, forwarded unchanged, and the five flags
        /// follow them. The procedure's scalar goes through Util.CheckForNullInteger to become the
        /// returned int, so the status ids are checked only by the procedure, not by this code.
        /// </summary>
        public int Save(int OFF_Id, int DLC_Id, String DLC_Name, String DLC_Descr, int DLC_STS_Id_Start, int DLC_STS_Id_End,
            int DLC_STS_Id_AutoDispatchRoute, int DLC_STS_Id_AutoDispatchRouteDriver, int DLC_STS_Id_AutoDispatchRouteSubcontractor,
            int DLC_STS_Id_AutoDispatchDriver, int DLC_STS_Id_AutoDispatchSubcontractor,
            bool DLC_UseSplitCrediting, bool DLC_CascadePickup, bool DLC_CascadeDelivery, bool DLC_AssignNextOnPickup,
            bool DLC_UncheckReadyForInvoicingWhenAssigningSubcontractor)
        {

            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_dlc_save",
                    "OFF_Id", OFF_Id,
                    "DLC_Id", DLC_Id,
                    "DLC_Name", DLC_Name,
                    "DLC_Descr", DLC_Descr,
                    "DLC_STS_Id_Start", DLC_STS_Id_Start,
                    "DLC_STS_Id_End", DLC_STS_Id_End,
                    "DLC_STS_Id_AutoDispatchRoute", DLC_STS_Id_AutoDispatchRoute,
                    "DLC_STS_Id_AutoDispatchRouteDriver", DLC_STS_Id_AutoDispatchRouteDriver,
                    "DLC_STS_Id_AutoDispatchRouteSubcontractor", DLC_STS_Id_AutoDispatchRouteSubcontractor,
                    "DLC_STS_Id_AutoDispatchDriver", DLC_STS_Id_AutoDispatchDriver,
                    "DLC_STS_Id_AutoDispatchSubcontractor", DLC_STS_Id_AutoDispatchSubcontractor,

                    "DLC_UseSplitCrediting", DLC_UseSplitCrediting,
                    "DLC_CascadePickup", DLC_CascadePickup,
                    "DLC_CascadeDelivery", DLC_CascadeDelivery,
                    "DLC_AssignNextOnPickup", DLC_AssignNextOnPickup,

                    "DLC_UncheckReadyForInvoicingWhenAssigningSubcontractor", DLC_UncheckReadyForInvoicingWhenAssigningSubcontractor
                )
            );
        }
        /// <summary>
        /// Runs k2_dlc_delete directly and does not call CheckDelete first.
        /// </summary>
        public Boolean Delete(int OFF_Id, int DLC_Id) {
            return ExecuteNonQuery(
                "k2_dlc_delete",
                "OFF_Id", OFF_Id,
                "DLC_Id", DLC_Id);
        }
        /// <summary>
        /// Deletion is reported as allowed only when the converted scalar is zero or negative. For
        /// example, 0 gives true and 2 gives false.
        /// </summary>
        public Boolean CheckDelete(int OFF_Id, int DLC_Id) {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_dlc_check_delete",
                    "OFF_Id", OFF_Id,
                    "DLC_Id", DLC_Id
                )
            ) <= 0;
        }
        public DataSet GetSingle(int OFF_Id, int DLC_Id) {
            return ExecuteDataSet(
                "k2_dlc_get_single",
                "OFF_Id", OFF_Id,
                "DLC_Id", DLC_Id
            );
        }

        /// <summary>
        /// nouse is not forwarded, so results depend on OFF_Id only.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int nouse) {
            return ExecuteDataSet(
                "k2_dlc_get_all",
                "OFF_Id", OFF_Id
            );
        }

        public DataSet GetAllSingle(int OFF_Id, int DLC_Id) {
            return ExecuteDataSet(
                "k2_dlc_get_all_single",
                "OFF_ID", OFF_Id,
                "DLC_Id", DLC_Id
            );
        }

        /// <summary>
        /// Takes only OFF_Id, so the statuses returned are not narrowed to any one life cycle.
        /// </summary>
        public DataSet GetAllStatuses(int OFF_Id) {
            return ExecuteDataSet(
                "k2_dlc_get_all_statuses",
                "OFF_Id", OFF_Id
                );
        }

        public Boolean SetDefault(int OFF_Id, int DLC_Id) {
            return ExecuteNonQuery(
                "k2_dlc_set_default",
                "OFF_Id", OFF_Id,
                "DLC_Id", DLC_Id);
        }

        /// <summary>
        /// Returns false without a database call.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, int ItemId) {
            return false;
        }

        /// <summary>
        /// Up chooses the direction of a one-step move for DLC_Id.
        /// </summary>
        public Boolean ChangeOrder(int OFF_Id, int DLC_Id, bool Up) {
            return ExecuteNonQuery(
                "k2_dlc_change_order",
                "OFF_Id", OFF_Id,
                "DLC_Id", DLC_Id,
                "Up", Up);
        }

        /// <summary>
        /// The getter always gives 0 and the setter discards its value.
        /// </summary>
        public int ParentId
        {
            get { return 0; }
            set
            {
            }
        }


        public Boolean SetName(int OFF_Id, int DLC_Id, String DLC_Name) {
            return ExecuteNonQuery(
                "k2_dlc_set_name",
                "OFF_Id", OFF_Id,
                "DLC_Id", DLC_Id,
                "DLC_Name", DLC_Name);
        }


        /// <summary>
        /// Runs k2_dlc_copy_status_information_root with separate From and To life cycle ids, so
        /// swapping the arguments swaps the source and the target.
        /// </summary>
        public Boolean InsertDeliveryStatusInformationRoot(int OFF_Id, int DLC_Id_From, int DLC_Id_To) {
            return ExecuteNonQuery(
                "k2_dlc_copy_status_information_root",
                "OFF_Id", OFF_Id,
                "DLC_Id_From", DLC_Id_From,
                "DLC_Id_To", DLC_Id_To);
        }

        /// <summary>
        /// MoveDLC_Id and TargetDLC_Id are sent under distinct names, so the argument order decides
        /// which id is passed as the mover and which as the target.
        /// </summary>
        public Boolean ChangeOrderDrag(int OFF_Id, int MoveDLC_Id, int TargetDLC_Id) {
            return ExecuteNonQuery(
                "k2_dlc_change_order_drag",
                "OFF_Id", OFF_Id,
                "MoveDLC_Id", MoveDLC_Id,
                "TargetDLC_Id", TargetDLC_Id);
        }
    }
}
