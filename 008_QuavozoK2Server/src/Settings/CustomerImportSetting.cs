/*
 * Loads and batch-saves customer import settings, which are CIS_Key and CIS_Value pairs, through
 * stored procedures. GetAll maps the returned DataSet with LoadModels. The public Save walks a
 * list and hands each item to the private Save or Delete according to its SaveAction, combining
 * the results into one bool.
 */
using System.Collections.Generic;

using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings {

    public class CustomerImportSetting : DatabaseAccess {

        public List<Model.CustomerImportSetting> GetAll(int OFF_Id) {
            var dataSet = ExecuteDataSet("k2_cis_get_all",
                "OFF_Id", OFF_Id);

            return LoadModels<Model.CustomerImportSetting>(dataSet);
        }

        public bool Save(int OFF_Id, List<Model.CustomerImportSetting> models) {
            // result starts true and is combined with each outcome by a non-short-circuit AND.
            // Every item is still processed after a failure, any failure makes the call return
            // false, and an empty list returns true.
            bool result = true;

            foreach (var model in models) {
                switch (model.SaveAction) {
                    case Model.ModelBase.SaveActions.Save:
                        result &= Save(OFF_Id, model);
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        result &= Delete(OFF_Id, model);
                        break;
                    case Model.ModelBase.SaveActions.Nothing:
                        break;
                }
            }
            return result;
        }

        private bool Delete(int OFF_Id, Model.CustomerImportSetting model) {
            return ExecuteNonQuery("k2_cis_delete",
                           "OFF_Id", model.OFF_Id,
                           "CIS_Id", model.CIS_Id);
        }

        private bool Save(int OFF_Id, Model.CustomerImportSetting model) {
            // The returned id passes through Util.CheckForNullInteger. A nonzero value is stored
            // on the model and counts as saved. A value of 0 counts as failure and leaves CIS_Id
            // as it was.
            var id = Util.CheckForNullInteger(ExecuteScalar("k2_cis_save",
                            "OFF_Id", model.OFF_Id,
                            "CIS_Id", NullIfZeroOrEmpty(model.CIS_Id),
                            "CIS_Key", model.CIS_Key,
                            "CIS_Value", model.CIS_Value));
            if(id != 0) {
                model.CIS_Id = id;
                return true;
            }
            else {
                return false;
            }
        }
    }
}
