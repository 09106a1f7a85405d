/*
 * Saves and deletes damage event reason rows, each linking DER_DAE_Id with DER_DAR_Id under
 * OFF_Id, through stored procedures. Update is the dispatcher: it picks Save or Delete from the
 * model's SaveAction and does nothing for any other action.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings {
    public class DamageEventReason: DatabaseAccess, IEditorDataAccess {

        public Model.DamageEventReason GetNew(int OFF_Id) {
            var model = new Model.DamageEventReason();
            model.OFF_Id = OFF_Id;
            return model;
        }

        public bool SetActive(int OFF_Id, int DAT_Id, bool DAT_Active) {
            return false;
        }

        public bool CheckDelete(int OFF_Id, int DAT_Id) {
            return false;
        }

        public bool ChangeOrder(int OFF_Id, int DAT_Id, bool Up) {
            return false;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
            return false;
        }

        public void Save(Model.DamageEventReason mod) {
            // The returned id is cast to int and written to DER_Id, so a newly saved row carries
            // its id afterwards. A null result makes the cast throw.
            mod.DER_Id = (int)ExecuteScalar("k2_der_save",
                   "OFF_Id", mod.OFF_Id,
                   "DER_Id", mod.DER_Id,
                   "DER_DAE_Id", mod.DER_DAE_Id,
                   "DER_DAR_Id", mod.DER_DAR_Id);

        }

        public bool Delete(int OFF_Id, int DER_Id) {
            return ExecuteNonQuery("k2_der_delete",
                    "OFF_Id", OFF_Id,
                    "DER_Id", DER_Id);
        }

        /// <summary>
        /// Update returns nothing, so the bool from Delete does not reach the caller. A Nothing
        /// action falls through the switch untouched.
        /// </summary>
        public void Update(Model.DamageEventReason mod) {
            switch (mod.SaveAction) {
                case Model.ModelBase.SaveActions.Save:
                    Save(mod);
                    break;
                case Model.ModelBase.SaveActions.Delete:
                    Delete(mod.OFF_Id, mod.DER_Id);
                    break;
            }
        }

    }

}
