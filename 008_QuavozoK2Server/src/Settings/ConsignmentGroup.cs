/*
 * Reads and writes consignment groups and their service-type child rows through stored procedures,
 * with every call scoped by OFF_Id. Search and GetSingle turn the returned DataSet rows into
 * models, and GetSingle reads the group from the first table and its service types from the
 * second. Save writes the group first, then stamps the id it gets back onto each child and saves
 * or deletes that child according to its SaveAction. The other public methods each pass one action
 * to a procedure and return its bool result unchanged.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings {
    public class ConsignmentGroup : DatabaseAccess, IEditorDataAccess {

        public Model.ConsignmentGroup GetNew(int OFF_Id) {
            var model = new Model.ConsignmentGroup();
            model.OFF_Id = OFF_Id;
            return model;
        }

        public bool SetActive(int OFF_Id, int CGR_Id, bool CGR_Active) {
            return ExecuteNonQuery("k2_cgr_set_active",
                    "OFF_Id", OFF_Id,
                    "CGR_Id", CGR_Id,
                    "CGR_Active", CGR_Active);
        }

        /// <summary>
        /// The procedure's scalar goes through Util.CheckForNullInteger, and the group counts as
        /// deletable only when the result equals 0, so any other count blocks deletion. Delete
        /// itself only runs the delete procedure, so callers ask here first.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int CGR_Id) {
            return Util.CheckForNullInteger(ExecuteScalar("k2_cgr_check_delete",
                    "OFF_Id", OFF_Id,
                    "CGR_Id", CGR_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int CGR_Id) {
            return ExecuteNonQuery("k2_cgr_delete",
                    "OFF_Id", OFF_Id,
                    "CGR_Id", CGR_Id);
        }


        /// <summary>
        /// The reordering is done by the procedure, which gets the direction flag as Up. The bool
        /// from ExecuteNonQuery is returned as is.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int CGR_Id, bool Up) {
            return ExecuteNonQuery("k2_cgr_change_order",
                    "OFF_Id", OFF_Id,
                    "CGR_Id", CGR_Id,
                    "Up", Up);
        }

        /// <summary>
        /// This method takes no CGR_Id, so the call is not tied to one group. Only OFF_Id and the
        /// Falling flag reach the procedure.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
            return ExecuteNonQuery("k2_cgr_change_order_alpha",
                    "OFF_Id", OFF_Id,
                    "Falling", falling);
        }

        /// <summary>
        /// Filtering by activeOnly happens in the procedure, not here. The rows are then mapped by
        /// FillModelList.
        /// </summary>
        public List<Model.ConsignmentGroup> Search(int OFF_Id, bool activeOnly) {
            var ds = ExecuteDataSet("k2_cgr_get_all",
                    "OFF_Id", OFF_Id,
                    "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        /// <summary>
        /// Only the first table is read, and each row loads through LoadAsSearchResult rather than
        /// the Load used by GetSingle. An empty table yields an empty list, not null.
        /// </summary>
        private List<Model.ConsignmentGroup> FillModelList(DataSet ds) {
            var result = new List<Model.ConsignmentGroup>();

            foreach (DataRow dr in ds.Tables[0].Rows) {
                var mod = new Model.ConsignmentGroup();
                mod.LoadAsSearchResult(dr);
                result.Add(mod);
            }

            return result;
        }

        public Model.ConsignmentGroup GetSingle(int OFF_Id, int CGR_Id) {
            var ds = ExecuteDataSet("k2_cgr_get_single",
                    "OFF_Id", OFF_Id,
                    "CGR_Id", CGR_Id);
            var mod = new Model.ConsignmentGroup();
            // Id 0 means a new group: no group row is read and only OFF_Id is set. For any other
            // id the first table must hold a row, because Rows[0] on an empty collection throws.
            if (CGR_Id == 0) {
                // new
                mod.OFF_Id = OFF_Id;
            }
            else {
                // search
                mod.Load(ds.Tables[0].Rows[0]);
            }
            // The second table is read for new and existing groups alike, so the procedure must
            // return it even for id 0. Each row becomes a service type added to the group's
            // collection.
            foreach (DataRow row in ds.Tables[1].Rows) {
                var csst = new ConsignmentGroupServiceType();
                csst.Load(row);
                mod.ConsignmentGroupServiceTypes.Add(csst);
            }
            return mod;
        }

        public void Save(Model.ConsignmentGroup mod) {
            // The id returned by the save procedure is cast straight to int and written back, so a
            // new group has its real id before any child is saved. A null or non-int result makes
            // the cast throw.
            mod.CGR_Id = (int)ExecuteScalar("k2_cgr_save",
                    "OFF_Id", mod.OFF_Id,
                    "CGR_Id", mod.CGR_Id,
                    "CGR_PST_Id", mod.CGR_PST_Id,
                    "CGR_PCA_Id", mod.CGR_PCA_Id,
                    "CGR_Name", mod.CGR_Name,
                    "CGR_TimespanMinutes", mod.CGR_TimespanMinutes,
                    "CGR_CreditFinalShipmentWithCompletePodOnly", mod.CGR_CreditFinalShipmentWithCompletePodOnly);

            // Every child gets the group's id before dispatch, including children marked Delete or
            // Nothing, so new children of a new group point at the right row.
            foreach (var csst in mod.ConsignmentGroupServiceTypes) {
                csst.CGS_CGR_Id = mod.CGR_Id;
                switch (csst.SaveAction) {
                    case Model.ModelBase.SaveActions.Save:
                        // The returned id replaces CGS_Id, so a newly added child carries its
                        // database id after the save.
                        csst.CGS_Id = (int)ExecuteScalar("k2_cgr_save_consignment_group_service_type",
                                                                "OFF_Id", csst.OFF_Id,
                                                                "CGS_Id", csst.CGS_Id,
                                                                "CGS_CGR_Id", csst.CGS_CGR_Id,
                                                                "CGS_PST_Id", csst.CGS_PST_Id,
                                                                "CGS_StartTime", csst.CGS_StartTime,
                                                                "CGS_EndTime", csst.CGS_EndTime,
                                                                "CGS_Order", csst.CGS_Order);
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_cgr_delete_consignment_group_service_type",
                                    "OFF_Id", csst.OFF_Id,
                                    "CGS_Id", csst.CGS_Id);
                        // After the delete call the child's id is reset to 0, so the model no
                        // longer points at the removed row.
                        csst.CGS_Id = 0;
                        break;
                    case Model.ModelBase.SaveActions.Nothing:
                        break;

                }

            }
        }
    }
}
