/*
 * Wraps the k2_sts_* stored procedures for statuses, whose STS_Id the life cycle, status
 * information and valid-next classes refer to. It covers list and single reads, a Save that
 * carries display and visibility settings, activation, default, renaming, and step and drag
 * reordering. It also offers a CheckDelete query that Delete does not run itself. Only
 * ChangeOrderAlpha skips the database and returns false, and ParentId always reads 0.
 */
namespace Quavozo.K2.Server.Settings.LifeCycles {
    using System.Data;
    using System.Data.SqlClient;
    using Quavozo.Utility;
    using Quavozo.K2.Model;

    public class Status : DatabaseAccess,  IChildK2ServerComponent  {
        /// <summary>
        /// The getter always gives 0 and the setter discards its value.
        /// </summary>
        public int ParentId {
            get { return 0;}
            set {
            }
        }

        /// <summary>
        /// Returns false without a database call.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, int x) {
            return false;
        }

        /// <summary>
        /// Moves STS_Id by one step, in the direction given by up.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int STS_Id, bool up) {
            return ExecuteNonQuery(
                "k2_sts_change_order",
                "OFF_Id", OFF_Id,
                "STS_Id", STS_Id,
                "up", up);
        }

        /// <summary>
        /// Deletion is reported as allowed only when the converted scalar is 0 or below. For
        /// example, 0 gives true and 5 gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int STS_Id) {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_sts_check_delete",
                    "OFF_Id", OFF_Id,
                    "STS_Id", STS_Id
                )
            ) <= 0;
        }

        /// <summary>
        /// Runs k2_sts_delete directly without calling CheckDelete.
        /// </summary>
        public bool Delete(int OFF_Id, int STS_Id) {
            return ExecuteNonQuery(
                "k2_sts_delete",
                "OFF_Id", OFF_Id,
                "STS_Id", STS_Id);
        }

        /// <summary>
        /// NoUse is not forwarded, so the list depends on OFF_Id alone.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int NoUse) {
            return ExecuteDataSet(
                "k2_sts_get_all",
                "OFF_Id", OFF_Id
            );
        }



        public DataSet GetAllSingle(int OFF_Id, int STS_Id) {
            return ExecuteDataSet(
                "k2_sts_get_all_single",
                "OFF_Id", OFF_Id,
                "STS_Id", STS_Id);
        }

        public bool SetActive(int OFF_Id, int STS_Id, bool STS_Active) {
            return ExecuteNonQuery(
                "k2_sts_set_active",
                "OFF_Id", OFF_Id,
                "STS_Id", STS_Id,
                "STS_Active", STS_Active
            );
        }

        /// <summary>
        /// Only the chosen status id is sent; the returned bool is ExecuteNonQuery's result.
        /// </summary>
        public bool SetDefault(int OFF_Id, int STS_Id) {
            return ExecuteNonQuery(
                "k2_sts_set_default",
                "OFF_Id", OFF_Id,
                "STS_Id", STS_Id
            );
        }

        public bool SetName(int OFF_Id, int STS_Id, string STS_Name) {
            return ExecuteNonQuery(
                "k2_sts_set_name",
                "OFF_Id", OFF_Id,
                "STS_Id", STS_Id,
                "STS_Name", STS_Name
            );
        }

        /// <summary>
        /// STS_Color is sent as a plain int, followed by three strings and twelve flags, five of
        /// them STS_AvailableOn* settings. The procedure's scalar, converted by
        /// Util.CheckForNullInteger, is returned.
        /// </summary>
        public int Save(int OFF_Id, int STS_Id, int STS_Color, string STS_Name, string STS_InternetName, string STS_Descr,
            bool STS_Miss, bool STS_Trashed, bool STS_SendInvoice, bool STS_PropagateAll, bool STS_PropagateSingle,
            bool STS_RemoveInDailyCleanup, bool STS_NotificationAvailInternet, bool STS_AvailableOnTerminalWeb,
            bool STS_AvailableOnSupplierWeb, bool STS_AvailableOnSubcontractorWeb, bool STS_AvailableOnVehicleWeb,
            bool STS_AvailableOnEmployeeWeb)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_sts_save",
                    "OFF_Id", OFF_Id,
                    "STS_Id", STS_Id,
                    "STS_Color", STS_Color,
                    "STS_Name", STS_Name,
                    "STS_InternetName", STS_InternetName,
                    "STS_Descr", STS_Descr,
                    "STS_Miss", STS_Miss,
                    "STS_Trashed", STS_Trashed,
                    "STS_SendInvoice", STS_SendInvoice, 
                    "STS_PropagateAll", STS_PropagateAll,
                    "STS_PropagateSingle", STS_PropagateSingle,
                    "STS_RemoveInDailyCleanup", STS_RemoveInDailyCleanup,
                    "STS_NotificationAvailInternet", STS_NotificationAvailInternet,
                    "STS_AvailableOnTerminalWeb", STS_AvailableOnTerminalWeb,
                    "STS_AvailableOnSupplierWeb", STS_AvailableOnSupplierWeb,
                    "STS_AvailableOnSubcontractorWeb   ", STS_AvailableOnSubcontractorWeb,
                    "STS_AvailableOnVehicleWeb", STS_AvailableOnVehicleWeb,
                    "STS_AvailableOnEmployeeWeb", STS_AvailableOnEmployeeWeb
                )
            );
        }

        public DataSet GetSingle(int OFF_Id, int STS_Id) {
            return ExecuteDataSet(
                "k2_sts_get_single",
                "OFF_Id", OFF_Id,
                "STS_Id", STS_Id);
        }

        /// <summary>
        /// MoveSTS_Id and TargetSTS_Id are sent under distinct names, so swapping the arguments
        /// swaps which status is passed as the mover and which as the target.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int MoveSTS_Id, int TargetSTS_Id) {
            return ExecuteNonQuery(
                "k2_sts_change_order_drag",
                "OFF_Id", OFF_Id,
                "MoveSTS_Id", MoveSTS_Id,
                "TargetSTS_Id", TargetSTS_Id);
        }
    }
}
