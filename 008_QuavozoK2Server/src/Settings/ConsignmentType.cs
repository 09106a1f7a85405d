/*
 * Reads and writes consignment types through stored procedures, each call carrying OFF_Id. Search
 * maps the first returned table to a list with LoadAsSearchResult. GetSingle returns a blank model
 * for id 0 and otherwise loads the first row. Save sends every editable field in one call and
 * writes the returned id back onto the model. The remaining methods each forward a single action
 * to a procedure and report its bool result.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings {
    public class ConsignmentType : DatabaseAccess, IEditorDataAccess {

        public Model.ConsignmentType GetNew(int OFF_Id) {
            var model = new Model.ConsignmentType();
            model.OFF_Id = OFF_Id;
            return model;
        }

        public bool SetActive(int OFF_Id, int CNT_Id, bool CNT_Active) {
            return ExecuteNonQuery("k2_cnt_set_active",
                    "OFF_Id", OFF_Id,
                    "CNT_Id", CNT_Id,
                    "CNT_Active", CNT_Active);
        }

        /// <summary>
        /// The type is deletable only when the checked value is exactly 0. Delete only runs the
        /// delete procedure, so this check comes first.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int CNT_Id) {
            return Util.CheckForNullInteger(ExecuteScalar("k2_cnt_check_delete",
                    "OFF_Id", OFF_Id,
                    "CNT_Id", CNT_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int CNT_Id) {
            return ExecuteNonQuery("k2_cnt_delete",
                    "OFF_Id", OFF_Id,
                    "CNT_Id", CNT_Id);
        }

        public void SetDefault(int OFF_Id, int CNT_Id) {
            var ds = ExecuteDataSet("k2_cnt_set_default",
                    "OFF_Id", OFF_Id,
                    "CNT_Id", CNT_Id);
        }

        /// <summary>
        /// Up is passed to the procedure, which does the reordering. The bool from ExecuteNonQuery
        /// is returned unchanged.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int CNT_Id, bool Up) {
            return ExecuteNonQuery("k2_cnt_change_order",
                    "OFF_Id", OFF_Id,
                    "CNT_Id", CNT_Id,
                    "Up", Up);
        }

        /// <summary>
        /// No CNT_Id is sent, so the call is not tied to a single type. Only OFF_Id and the Falling
        /// flag reach the procedure.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
            return ExecuteNonQuery("k2_cnt_change_order_alpha",
                    "OFF_Id", OFF_Id,
                    "Falling", falling);
        }

        /// <summary>
        /// The procedure applies activeOnly, and FillModelList then maps its first table.
        /// </summary>
        public List<Model.ConsignmentType> Search(int OFF_Id, bool activeOnly) {
            var ds = ExecuteDataSet("k2_cnt_get_all",
                    "OFF_Id", OFF_Id,
                    "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        /// <summary>
        /// Each row of the first table loads through LoadAsSearchResult. No rows gives an empty
        /// list.
        /// </summary>
        private List<Model.ConsignmentType> FillModelList(DataSet ds) {
            var result = new List<Model.ConsignmentType>();

            foreach (DataRow dr in ds.Tables[0].Rows) {
                var mod = new Model.ConsignmentType();
                mod.LoadAsSearchResult(dr);
                result.Add(mod);
            }

            return result;
        }

        public Model.ConsignmentType GetSingle(int OFF_Id, int CNT_Id) {
            var ds = ExecuteDataSet("k2_cnt_get_single",
                    "OFF_Id", OFF_Id,
                    "CNT_Id", CNT_Id);

            var mod = new Model.ConsignmentType();
            // For id 0 nothing is read from the DataSet and the model only gets OFF_Id. Any other
            // id needs at least one row in the first table, or Rows[0] throws.
            if (CNT_Id == 0) {
                // new
                mod.OFF_Id = OFF_Id;
            }
            else {
                // search
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public void Save(Model.ConsignmentType mod) {
            // New and existing types go through the same call with all fields. The procedure's
            // returned id is cast to int and stored, so a new type has its id afterwards. A null
            // result makes the cast throw.
            mod.CNT_Id = (int)ExecuteScalar("k2_cnt_save",
                    "OFF_Id", mod.OFF_Id,
                    "CNT_Id", mod.CNT_Id,
                    "CNT_Name", mod.CNT_Name,
                    "CNT_REP_Id_FreightBill", mod.CNT_REP_Id_FreightBill,
                    "CNT_OSE_Id", mod.CNT_OSE_Id,
                    "CNT_PCA_Id_FreightBill", mod.CNT_PCA_Id_FreightBill,
                    "CNT_DEL_Id_Template", mod.CNT_DEL_Id_Template,
                    "CNT_CUS_Id_DispatchingConsignment", mod.CNT_CUS_Id_DispatchingConsignment,
                    "CNT_CCS_Id", mod.CNT_CCS_Id,
                    "CNT_LowestChildCount", mod.CNT_LowestChildCount,
                    "CNT_CreateNewAddresses", mod.CNT_CreateNewAddresses,
                    "CNT_ChildrenUpdateConsignment", mod.CNT_ChildrenUpdateConsignment,
                    "CNT_UnconsignShipmentOnStatusChange", mod.CNT_UnconsignShipmentOnStatusChange,
                    "CNT_UseCustomerPrice", mod.CNT_UseCustomerPrice,
                    "CNT_SummarizeCustomerPrice", mod.CNT_SummarizeCustomerPrice);
        }

    }

}
