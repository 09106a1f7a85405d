/*
 * Saves and deletes single links between a damage event and a damage type. DamageEvent.Save calls
 * Update for each link after setting its DTE_DAE_Id. The four editor operations here return false
 * without touching the database.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Settings {
  public class DamageTypeEvent: DatabaseAccess , IEditorDataAccess {
    public Model.DamageTypeEvent GetNew(int OFF_Id) {
      return new Model.DamageTypeEvent { OFF_Id = OFF_Id };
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

    public void Save(Model.DamageTypeEvent mod) {
      // Stores the returned id in DTE_Id; the cast throws if the procedure returns no int.
      mod.DTE_Id = (int)ExecuteScalar("k2_dte_save",
        "OFF_Id", mod.OFF_Id,
        "DTE_Id", mod.DTE_Id,
        "DTE_DAE_Id", mod.DTE_DAE_Id,
        "DTE_DAT_Id", mod.DTE_DAT_Id);
    }

    public bool Delete(int OFF_Id, int DTE_Id) {
      return ExecuteNonQuery("k2_dte_delete", "OFF_Id", OFF_Id, "DTE_Id", DTE_Id);
    }

    public void Update(Model.DamageTypeEvent mod) {
      // Dispatches on SaveAction; any value other than Save or Delete leaves the row untouched.
      switch (mod.SaveAction) {
        case ModelBase.SaveActions.Save:
          Save(mod);
          break;
        case ModelBase.SaveActions.Delete:
          Delete(mod.OFF_Id, mod.DTE_Id);
          break;
      }
    }
  }//end of class
}//end of namespace
