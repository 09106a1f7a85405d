/*
 * Manages OCR number types and their ordered content items through stored procedures under OFF_Id.
 * GetSingle loads a type from the first result table and, for an existing id, its items from the
 * second. Save writes the type, deletes all of its stored items, then re-inserts every item not
 * marked Delete, so the item list is replaced as a whole on each save. The other methods each
 * forward one action to a procedure.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings {
    public class OCRNumberType : DatabaseAccess, IEditorDataAccess {

        public Model.OCRNumberType GetNew(int OFF_Id) {
            var model = new Model.OCRNumberType();
            model.OFF_Id = OFF_Id;
            return model;
        }

        public List<Model.OCRNumberType> Search(int OFF_Id, bool activeOnly) {
            var dataSet = ExecuteDataSet("k2_ocr_get_all",
                    "OFF_Id", OFF_Id,
                    "activeOnly", activeOnly);

            return FillModelList(dataSet);
        }

        /// <summary>
        /// Rows here load through Load, not LoadAsSearchResult, so list entries are filled the same
        /// way as in GetSingle. An empty table gives an empty list.
        /// </summary>
        private List<Model.OCRNumberType> FillModelList(DataSet ds) {
            var result = new List<Model.OCRNumberType>();

            foreach (DataRow dr in ds.Tables[0].Rows) {
                var mod = new Model.OCRNumberType();
                mod.Load(dr);
                result.Add(mod);
            }

            return result;
        }

        /// <summary>
        /// isActive reaches the procedure under the parameter name Active.
        /// </summary>
        public bool SetActive(int OFF_Id, int OCR_Id, bool isActive) {
            return ExecuteNonQuery("k2_ocr_set_active",
                    "OFF_Id", OFF_Id,
                    "OCR_Id", OCR_Id,
                    "Active", isActive);
        }

        public bool SetDefault(int OFF_Id, int OCR_Id) {
            return ExecuteNonQuery("k2_ocr_set_default",
                    "OFF_Id", OFF_Id,
                    "OCR_Id", OCR_Id);
        }

        public Model.OCRNumberType GetSingle(int OFF_Id, int OCR_Id) {
            var ds = ExecuteDataSet("k2_ocr_get_single",
                    "OFF_Id", OFF_Id,
                    "OCR_Id", OCR_Id);
            var mod = new Model.OCRNumberType();

            // Id 0 gives a blank model with OFF_Id. Items are read only for an existing id, so the
            // second table is never touched for a new type.
            if(OCR_Id == 0) {
                // new
                mod.OFF_Id = OFF_Id;
            }
            else {
                // search
                mod.Load(ds.Tables[0].Rows[0]);

                // Each row of the second table becomes an OcrNumberTypeContent through its
                // constructor and is appended in the order the procedure returns it.
                foreach(DataRow dr in ds.Tables[1].Rows) {
                    // Items
                    mod.OcrNumberTypeContents.Add(new OcrNumberTypeContent(dr));
                }
            }

            return mod;
        }

        public void Save(Model.OCRNumberType mod) {
            // The id is stored before the item calls because both of them send mod.OCR_Id. A new
            // type therefore gets its items linked to the id just created. A null result makes the
            // cast throw.
            mod.OCR_Id = (int)ExecuteScalar("k2_ocr_save",
                    "OFF_Id", mod.OFF_Id,
                    "OCR_Id", mod.OCR_Id,
                    "OCR_Name", mod.OCR_Name,
                    "OCR_Descr", mod.OCR_Descr);

            // Every stored item of this type is removed first, so the loop below rebuilds the
            // whole set.
            ExecuteDataSet("k2_ocr_delete_otc",
                    "OFF_Id", mod.OFF_Id,
                    "OTC_OCR_Id", mod.OCR_Id);

            foreach(var otc in mod.OcrNumberTypeContents) {
                // Items marked Delete are simply skipped, since the bulk delete above already
                // removed them, while Save and Nothing items are both written back. For example,
                // with three items of which one is marked Delete, two rows remain after the save.
                if(otc.SaveAction != Model.ModelBase.SaveActions.Delete) {
                    ExecuteDataSet("k2_ocr_save_otc",
                            "OFF_Id", mod.OFF_Id,
                            "OTC_OCR_Id", mod.OCR_Id,
                            "OTC_Order", otc.OTC_Order,
                            "OTC_Type", otc.OTC_Type,
                            "OTC_Data", otc.OTC_Data,
                            "OTC_Length", otc.OTC_Length,
                            "OTC_ModType", otc.OTC_ModType,
                            "OTC_FillLeft",otc.OTC_FillLeft);
                }
            }
        }

        /// <summary>
        /// The test is &lt;= 0 rather than == 0, so a negative result from the check also allows
        /// deletion.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int OCR_Id) {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ocr_check_delete",
                    "OFF_Id", OFF_Id,
                    "OCR_Id", OCR_Id)) <= 0;
        }

        public bool Delete(int OFF_Id, int OCR_Id) {
            return ExecuteNonQuery("k2_ocr_delete",
                    "OFF_Id", OFF_Id,
                    "OCR_Id", OCR_Id);
        }

        /// <summary>
        /// The procedure does the reordering, and the Up flag chooses the direction.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int OCR_Id, bool Up) {
            return ExecuteNonQuery("k2_ocr_change_order",
                    "OFF_Id", OFF_Id,
                    "OCR_Id", OCR_Id,
                    "Up", Up);
        }

        /// <summary>
        /// No OCR_Id is sent, so the call is not tied to one type.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
            return ExecuteNonQuery("k2_ocr_change_order_alpha",
                    "OFF_Id", OFF_Id,
                    "Falling", falling);
        }
    }
}
