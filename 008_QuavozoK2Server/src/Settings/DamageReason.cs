/*
 * Reads and writes damage reasons for one OFF_Id through k2_dar_* stored procedures. It follows
 * the same pattern as the damage event editor, but loads and saves only one child list, the damage
 * event reasons.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings {
  public class DamageReason : DatabaseAccess, IEditorDataAccess {
    public Model.DamageReason GetNew(int OFF_Id) {
      return new Model.DamageReason { OFF_Id = OFF_Id };
    }

    public bool SetActive(int OFF_Id, int DAR_Id, bool DAR_Active) {
      return ExecuteNonQuery("k2_dar_set_active", "OFF_Id", OFF_Id, "DAR_Id", DAR_Id, "DAR_Active", DAR_Active);
    }

    public bool CheckDelete(int OFF_Id, int DAR_Id) {
      // Returns true only when the k2_dar_check_delete scalar, after Util.CheckForNullInteger,
      // equals 0. Delete does not run this check.
      return Util.CheckForNullInteger(ExecuteScalar("k2_dar_check_delete", "OFF_Id", OFF_Id, "DAR_Id", DAR_Id)) == 0;
    }

    public bool Delete(int OFF_Id, int DAR_Id) {
      return ExecuteNonQuery("k2_dar_delete", "OFF_Id", OFF_Id, "DAR_Id", DAR_Id);
    }

    public bool ChangeOrder(int OFF_Id, int DAR_Id, bool Up) {
      return ExecuteNonQuery("k2_dar_change_order", "OFF_Id", OFF_Id, "DAR_Id", DAR_Id, "Up", Up);
    }

    public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
      return ExecuteNonQuery("k2_dar_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    public List<Model.DamageReason> Search(int OFF_Id, bool activeOnly) {
      var ds = ExecuteDataSet("k2_dar_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return this.FillModelList(ds);
    }

    private List<Model.DamageReason> FillModelList(DataSet ds) {
      var l = new List<Model.DamageReason>();
      foreach (DataRow r in ds.Tables[0].Rows) {
        var m = new Model.DamageReason();
        m.LoadAsSearchResult(r);
        l.Add(m);
      }
      return l;
    }

    public Model.DamageReason GetSingle(int OFF_Id, int DAR_Id) {
      var ds = ExecuteDataSet("k2_dar_get_single", "OFF_Id", OFF_Id, "DAR_Id", DAR_Id);
      var m = new Model.DamageReason();
      // For id 0 the procedure's rows are ignored, and the result is a blank model carrying only
      // OFF_Id. For any other id, table 0 must contain a row, and table 1 holds the reason links.
      if (DAR_Id == 0) {
        m.OFF_Id = OFF_Id;
      }
      else {
        m.Load(ds.Tables[0].Rows[0]);
        foreach (DataRow r in ds.Tables[1].Rows) {
          m.AddDamageEventReasons(r);
        }
      }
      return m;
    }

    public void Save(Model.DamageReason mod) {
      // The reason is saved before its links, so that a new reason's returned id can be copied
      // into each DER_DAR_Id before DamageEventReason.Update runs. The cast throws if the
      // procedure returns no int.
      mod.DAR_Id = (int)ExecuteScalar("k2_dar_save",
        "OFF_Id", mod.OFF_Id,
        "DAR_Id", mod.DAR_Id,
        "DAR_Name", mod.DAR_Name,
        "DAR_Descr", mod.DAR_Descr);
      var der = new DamageEventReason();
      foreach (var derm in mod.DamageEventReasons) {
        derm.DER_DAR_Id = mod.DAR_Id;
        der.Update(derm);
      }
    }
  }//end of class
}//end of namespace
