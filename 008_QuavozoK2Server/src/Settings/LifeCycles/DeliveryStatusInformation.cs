/*
 * Wraps the k2_dsi_* stored procedures for status information rows, each tying a status
 * (DSI_STS_Id) to a delivery life cycle (DSI_DLC_Id) along with further status ids and behaviour
 * flags. GetAll lists the rows for one life cycle. CopySingle and InsertStatusAsStatusInformation
 * copy or insert rows for a given life cycle. InsertValidNextRoot calls k2_dvn_copy_root, a
 * procedure of the valid-next family that DeliveryValidNext also uses. Ordering works by single
 * steps only, and ChangeOrderAlpha, SetActive, SetDefault and SetName return false without a
 * database call. Unlike its sibling classes, this class stores the ParentId value.
 */
namespace Quavozo.K2.Server.Settings.LifeCycles {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Quavozo.Utility;
    using Quavozo.K2.Model;

    public class DeliveryStatusInformation : DatabaseAccess,  IChildK2ServerComponent {

        /// <summary>
        /// Starts at 0 and changes only through ParentId. The database methods below take the life
        /// cycle id as an argument rather than reading this field.
        /// </summary>
        private int mDLC_Id = 0;

        public int ParentId
        {
            get { return mDLC_Id; }
            set { mDLC_Id = value; }
        }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId) {
            return false;
        }

        /// <summary>
        /// Moves DSI_Id by one step, in the direction given by up.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int DSI_Id, bool up) {
            return ExecuteNonQuery(
                "k2_dsi_change_order",
                "OFF_Id", OFF_Id,
                "DSI_Id", DSI_Id,
                "up", up);
        }

        /// <summary>
        /// Returns true only when the converted scalar is 0 or below; a result of 1 reports that
        /// the row cannot be deleted. Delete does not make this check itself.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int DSI_Id) {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_dsi_check_delete",
                    "OFF_Id", OFF_Id,
                    "DSI_Id", DSI_Id
                )
            ) <= 0;
        }

        public bool Delete(int OFF_Id, int DSI_Id) {
            return ExecuteNonQuery(
                "k2_dsi_delete",
                "OFF_Id", OFF_Id,
                "DSI_Id", DSI_Id);
        }

        /// <summary>
        /// Only OFF_Id is sent, so the list is not limited to one life cycle.
        /// </summary>
        public DataSet GetAllStatuses(int OFF_Id) {
            return ExecuteDataSet(
                    "k2_dsi_get_all_statuses",
                    "OFF_Id", OFF_Id
                );
        }

        /// <summary>
        /// DLC_Id is forwarded, so only the rows of that life cycle come back.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int DLC_Id) {
            return ExecuteDataSet(
                "k2_dsi_get_all",
                "OFF_Id", OFF_Id,
                "DLC_Id", DLC_Id
            );
        }

        public DataSet GetAllSingle(int OFF_Id, int DSI_Id) {
            return ExecuteDataSet(
                "k2_dsi_get_all_single",
                "OFF_Id", OFF_Id,
                "DSI_Id", DSI_Id
            );
        }

        /// <summary>
        /// Returns false without a database call, as do SetDefault and SetName below.
        /// </summary>
        public bool SetActive(int OFF_Id, int DSI_Id, bool DSI_Active) {
            return false;
        }

        public bool SetDefault(int OFF_Id, int DSI_Id) {
            return false;
        }

        public bool SetName(int OFF_Id, int DSI_Id, string DSI_Name) {
            return false;
        }

        /// <summary>
        /// DSI_DLC_Id and DSI_STS_Id place the row, and the four DSI_STS_Id_*Next arguments are
        /// further status ids. DSI_ProvisionPart is the only decimal, and every remaining parameter
        /// is a bool flag. The procedure's scalar, converted by Util.CheckForNullInteger, is
        /// returned.
        /// </summary>
        public int Save(int OFF_Id, int DSI_Id, int DSI_DLC_Id, int DSI_STS_Id, int DSI_STS_Id_Next, int DSI_STS_Id_DriverNext,
            int DSI_STS_Id_SubcontractorNext, int DSI_STS_Id_RouteNext, bool DSI_AffectsVehicleLoad, bool DSI_NotifyDriver,
            bool DSI_DriverConfirmation, bool DSI_ClearDriver, bool DSI_ClearRoute, bool DSI_CreateCopy, bool DSI_ShowOnInternet,
            bool DSI_ShowInHistory, bool DSI_Assignment, bool DSI_PickupStarted, bool DSI_Pickup, bool DSI_DeliveryStarted,
            bool DSI_Delivery, decimal DSI_ProvisionPart, bool DSI_CreditFirstTouch, bool DSI_Arrived, bool DSI_Accepted,
            bool DSI_Rejected, bool DSI_Pod, bool DSI_MobileUserOption, bool DSI_Message, bool DSI_Changes, bool DSI_Query)
        {

            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_dsi_save",
                    "OFF_Id", OFF_Id,
                    "DSI_Id", DSI_Id,
                    "DSI_DLC_Id", DSI_DLC_Id,
                    "DSI_STS_Id", DSI_STS_Id,
                    "DSI_STS_Id_Next", DSI_STS_Id_Next,
                    "DSI_STS_Id_DriverNext", DSI_STS_Id_DriverNext,
                    "DSI_STS_Id_SubcontractorNext", DSI_STS_Id_SubcontractorNext,
                    "DSI_STS_Id_RouteNext", DSI_STS_Id_RouteNext,
                    "DSI_AffectsVehicleLoad", DSI_AffectsVehicleLoad,
                    "DSI_NotifyDriver", DSI_NotifyDriver,
                    "DSI_DriverConfirmation", DSI_DriverConfirmation,
                    "DSI_ClearDriver", DSI_ClearDriver,
                    "DSI_ClearRoute", DSI_ClearRoute,
                    "DSI_CreateCopy", DSI_CreateCopy,
                    "DSI_ShowOnInternet", DSI_ShowOnInternet,
                    "DSI_ShowInHistory", DSI_ShowInHistory,
                    "DSI_Assignment", DSI_Assignment,
                    "DSI_PickupStarted", DSI_PickupStarted,
                    "DSI_Pickup", DSI_Pickup,
                    "DSI_DeliveryStarted", DSI_DeliveryStarted,
                    "DSI_Delivery", DSI_Delivery,
                    "DSI_ProvisionPart", DSI_ProvisionPart,
                    "DSI_CreditFirstTouch", DSI_CreditFirstTouch,
                    "DSI_Arrived", DSI_Arrived,
                    "DSI_Accepted", DSI_Accepted,
                    "DSI_Rejected", DSI_Rejected,
                    "DSI_Pod", DSI_Pod,
                    "DSI_MobileUserOption", DSI_MobileUserOption,
                    "DSI_Message", DSI_Message,
                    "DSI_Changes", DSI_Changes,
                    "DSI_Query", DSI_Query
                )
            );
        }

        public DataSet GetSingle(int OFF_Id, int DSI_Id) {
            return ExecuteDataSet(
                "k2_dsi_get_single",
                "OFF_Id", OFF_Id,
                "DSI_Id", DSI_Id);
        }

        /// <summary>
        /// DLC_Id goes to the copy procedure alongside the source DSI_Id; the bool is
        /// ExecuteNonQuery's result.
        /// </summary>
        public Boolean CopySingle(int OFF_Id, int DSI_Id, int DLC_Id) {
            return ExecuteNonQuery(
                "k2_dsi_copy_single",
                "OFF_Id", OFF_Id,
                "DSI_Id", DSI_Id,
                "DLC_Id", DLC_Id);
        }

        /// <summary>
        /// Runs k2_dvn_copy_root with separate From and To status information ids, so swapping the
        /// two arguments swaps the source and the target.
        /// </summary>
        public Boolean InsertValidNextRoot(int OFF_Id, int DSI_Id_From, int DSI_Id_To) {
            return ExecuteNonQuery(
                "k2_dvn_copy_root",
                "OFF_Id", OFF_Id,
                "DSI_Id_From", DSI_Id_From,
                "DSI_Id_To", DSI_Id_To);
        }

        /// <summary>
        /// Sends a status id and a life cycle id to k2_dsi_insert_status_as_status_information; the
        /// result is ExecuteNonQuery's bool.
        /// </summary>
        public bool InsertStatusAsStatusInformation(int OFF_Id, int STS_Id, int DLC_Id) {
            return ExecuteNonQuery(
                    "k2_dsi_insert_status_as_status_information",
                    "OFF_Id", OFF_Id,
                    "STS_Id", STS_Id,
                    "DLC_Id", DLC_Id
                );
        }
    }
}
