/*
 * Wraps the k2_ds_swc_* stored procedures by passing each procedure name to the DatabaseAccess
 * helpers, followed by alternating parameter names and values. Reads come back as a DataSet from
 * ExecuteDataSet. SetName returns the bool from ExecuteNonQuery. Save returns an int taken from
 * the procedure's scalar result. The activation, default, ordering and delete members return false
 * without touching the database.
 */
namespace Quavozo.K2.Server.Settings.DispatchSettings {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Quavozo.Utility;
    using Quavozo.K2.Model;

    public class Column : DatabaseAccess, IChildK2ServerComponent {
        /// <summary>
        /// The getter gives 0 and the setter drops its value, so a parent assigned here is never
        /// kept.
        /// </summary>
        public int ParentId {
            get { return 0; }
            set {
            }
        }

        public bool SetName(int OFF_Id, int SWC_Id, string SWC_Name) {
            return ExecuteNonQuery(
                "k2_ds_swc_set_name",
                "OFF_Id", OFF_Id,
                "SWC_Id", SWC_Id,
                "SWC_Name", SWC_Name
            );
        }

        /// <summary>
        /// NoUse is not forwarded, so the result depends on OFF_Id alone.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int NoUse) {
            return ExecuteDataSet(
                "k2_ds_swc_get_all",
                "OFF_Id", OFF_Id
            );
        }

        public DataSet GetAllSingle(int OFF_Id, int SWC_Id) {
            return ExecuteDataSet(
                "k2_ds_swc_get_all_single",
                "OFF_Id", OFF_Id,
                "SWC_Id", SWC_Id);
        }

        /// <summary>
        /// Returns false with no database call, as do SetDefault, ChangeOrderAlpha, ChangeOrder,
        /// CheckDelete and Delete below.
        /// </summary>
        public bool SetActive(int OFF_Id, int x, bool y) {
            return false;
        }

        public bool SetDefault(int OFF_Id, int x) {
            return false;
        }

        public DataSet GetSingle(int OFF_Id, int SWC_Id) {
            return ExecuteDataSet(
                "k2_ds_swc_get_single",
                "OFF_Id", OFF_Id,
                "SWC_Id", SWC_Id);
        }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId) {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int x, bool up) {
            return false;
        }

        public bool CheckDelete(int OFF_Id, int x) {
            return false;
        }

        public bool Delete(int OFF_Id, int x) {
            return false;
        }

        /// <summary>
        /// The single value returned by k2_ds_swc_save goes through Util.CheckForNullInteger, and
        /// that int is what the caller receives.
        /// </summary>
        public int Save(int OFF_Id, int SWC_Id, String SWC_Name) {
            return Util.CheckForNullInteger(
                ExecuteScalar(
                    "k2_ds_swc_save",
                    "OFF_Id", OFF_Id,
                    "SWC_Id", SWC_Id,
                    "SWC_Name", SWC_Name
                )
            );
        }
    }
}
