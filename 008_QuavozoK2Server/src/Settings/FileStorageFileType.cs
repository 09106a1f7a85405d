/*
 * Lists, loads and saves file storage file types through stored procedures under OFF_Id. Search
 * maps the first returned table with LoadAsSearchResult. GetSingle returns a blank model for id 0
 * and otherwise loads the first row. Save writes FFT_POT_Id and FFT_Name and stores the id the
 * procedure returns.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings {
    public class FileStorageFileType : DatabaseAccess, IEditorDataAccess {
        public Model.FileStorageFileType GetNew(int OFF_Id) {
            var model = new Model.FileStorageFileType();
            model.OFF_Id = OFF_Id;
            return model;
        }

        public List<Model.FileStorageFileType> SetDefault(int OFF_Id, int FFT_Id) {
            return null;
        }

        public bool SetActive(int OFF_Id, int FFT_Id, bool FFT_Active) {
            return false;
        }

        public bool CheckDelete(int OFF_Id, int FFT_Id) {
            return false;
        }

        public bool Delete(int OFF_Id, int FFT_Id) {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int FFT_Id, bool Up) {
            return false;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
            return false;
        }

        public List<Model.FileStorageFileType> Search(int OFF_Id, bool activeOnly) {
            // The procedure applies activeOnly, and FillModelList maps what comes back.
            var dataSet = ExecuteDataSet("k2_fft_get_all",
                "OFF_Id", OFF_Id,
                "activeOnly", activeOnly);

            return FillModelList(dataSet);
        }

        /// <summary>
        /// Only the first table is read, so an empty table yields an empty list rather than null.
        /// </summary>
        private List<Model.FileStorageFileType> FillModelList(DataSet ds) {
            var result = new List<Model.FileStorageFileType>();

            foreach (DataRow dr in ds.Tables[0].Rows) {
                var mod = new Model.FileStorageFileType();
                mod.LoadAsSearchResult(dr);
                result.Add(mod);
            }

            return result;
        }

        public Model.FileStorageFileType GetSingle(int OFF_Id, int FFT_Id) {
            var ds = ExecuteDataSet("k2_fft_get_single",
                "OFF_Id", OFF_Id,
                "FFT_Id", FFT_Id);

            var mod = new Model.FileStorageFileType();
            // For id 0 the result set is ignored and the model only gets OFF_Id. Any other id
            // needs at least one row in the first table, or Rows[0] throws.
            if (FFT_Id == 0) {
                // new
                mod.OFF_Id = OFF_Id;
            }
            else {
                // search
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public void Save(Model.FileStorageFileType mod) {
            // The returned id is cast to int and replaces FFT_Id, so after the call a new row's id
            // is on the model. A null result makes the cast throw.
            mod.FFT_Id = (int)ExecuteScalar("k2_fft_save",
                    "OFF_Id", mod.OFF_Id,
                    "FFT_Id", mod.FFT_Id,
                    "FFT_POT_Id", mod.FFT_POT_Id,
                    "FFT_Name", mod.FFT_Name
                    );
        }
    }
}
