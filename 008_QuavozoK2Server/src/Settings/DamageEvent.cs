/*
 * Reads and writes damage events for one OFF_Id through k2_dae_* stored procedures, passing
 * parameters as alternating name and value arguments. Search returns summary models, and GetSingle
 * returns one event with its damage type links and its reasons. Save writes the event first and
 * then its child rows, so that each child can take the event's id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings {
  public class DamageEvent : DatabaseAccess, IEditorDataAccess {
    public Model.DamageEvent GetNew(int OFF_Id) {
      return new Model.DamageEvent { OFF_Id = OFF_Id };
    }

    public bool SetActive(int OFF_Id, int DAE_Id, bool DAE_Active) {
      return ExecuteNonQuery("k2_dae_set_active", "OFF_Id", OFF_Id, "DAE_Id", DAE_Id, "DAE_Active", DAE_Active);
    }

    public bool CheckDelete(int OFF_Id, int DAE_Id) {
      // Returns true only when the scalar from k2_dae_check_delete, passed through
      // Util.CheckForNullInteger, equals 0. Delete does not call this check itself, so callers
      // must run it first.
      return Util.CheckForNullInteger(ExecuteScalar("k2_dae_check_delete", "OFF_Id", OFF_Id, "DAE_Id", DAE_Id)) == 0;
    }

    public bool Delete(int OFF_Id, int DAE_Id) {
      return ExecuteNonQuery("k2_dae_delete", "OFF_Id", OFF_Id, "DAE_Id", DAE_Id);
    }

    public bool ChangeOrder(int OFF_Id, int DAE_Id, bool Up) {
      return ExecuteNonQuery("k2_dae_change_order", "OFF_Id", OFF_Id, "DAE_Id", DAE_Id, "Up", Up);
    }

    public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
      return ExecuteNonQuery("k2_dae_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    public List<Model.DamageEvent> Search(int OFF_Id, bool activeOnly) {
      var ds = ExecuteDataSet("k2_dae_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return this.FillModelList(ds);
    }

    private List<Model.DamageEvent> FillModelList(DataSet ds) {
      var l = new List<Model.DamageEvent>();
      foreach (DataRow r in ds.Tables[0].Rows) {
        var m = new Model.DamageEvent();
        m.LoadAsSearchResult(r);
        l.Add(m);
      }
      return l;
    }

    public Model.DamageEvent GetSingle(int OFF_Id, int DAE_Id) {
      var ds = ExecuteDataSet("k2_dae_get_single", "OFF_Id", OFF_Id, "DAE_Id", DAE_Id);
      var m = new Model.DamageEvent();
      // An id of 0 means a new event: the procedure still runs, but its rows are ignored and only
      // OFF_Id is set. Otherwise table 0 must hold a row, or Rows[0] throws, and tables 1 and 2
      // supply the two child lists.
      if (DAE_Id == 0) {
        m.OFF_Id = OFF_Id;
      }
      else {
        m.Load(ds.Tables[0].Rows[0]);
        foreach (DataRow r in ds.Tables[1].Rows) {
          m.AddDamageTypeEvents(r);
        }
        foreach (DataRow r in ds.Tables[2].Rows) {
          m.AddDamageEventReasons(r);
        }
      }
      return m;
    }

    public void Save(Model.DamageEvent mod) {
      // The cast needs an int scalar, so a null or DBNull result throws. The returned id replaces
      // mod.DAE_Id, which gives a newly inserted event its id here.
      mod.DAE_Id = (int)ExecuteScalar("k2_dae_save",
        "OFF_Id", mod.OFF_Id,
        "DAE_Id", mod.DAE_Id,
        "DAE_Name", mod.DAE_Name,
        "DAE_Descr", mod.DAE_Descr);
      var sdte = new DamageTypeEvent();
      foreach (var dte in mod.DamageTypeEvents) {
        // The children are written only after the parent, so each one receives the parent id that
        // was just saved.
        dte.DTE_DAE_Id = mod.DAE_Id;
        sdte.Update(dte);
      }
      var derdr = new DamageEventReason();
      foreach (var derdrm in mod.DamageEventReasons) {
        derdrm.DER_DAE_Id = mod.DAE_Id;
        derdr.Update(derdrm);
      }
    }
  }//end of class
}//end of namespace
