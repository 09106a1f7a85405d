/*
 * Reads and writes package id extension records for one OFF_Id through k2_pie_* stored procedures.
 * Each record describes positions and a total length, plus flags that choose whether it is used in
 * package lookups and freight bill lookups. The read and write path is the same single-row pattern
 * as PackageIdCalculation.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings {
  public class PackageIdExtension : DatabaseAccess, IEditorDataAccess {
    public Model.PackageIdExtension GetNew(int OFF_Id) {
      return new Model.PackageIdExtension { OFF_Id = OFF_Id };
    }

    public bool SetActive(int OFF_Id, int PIE_Id, bool PIE_Active) {
      return ExecuteNonQuery("k2_pie_set_active", "OFF_Id", OFF_Id, "PIE_Id", PIE_Id, "PIE_Active", PIE_Active);
    }

    public bool CheckDelete(int OFF_Id, int PIE_Id) {
      // The verdict comes straight from k2_pie_get_ok_to_delete as a boolean. The cast throws if
      // the result is null or DBNull.
      return (bool)ExecuteScalar("k2_pie_get_ok_to_delete", "OFF_Id", OFF_Id, "PIE_Id", PIE_Id);
    }

    public bool Delete(int OFF_Id, int PIE_Id) {
      return ExecuteNonQuery("k2_pie_delete", "OFF_Id", OFF_Id, "PIE_Id", PIE_Id);
    }

    public bool ChangeOrder(int OFF_Id, int PIE_Id, bool Up) {
      return ExecuteNonQuery("k2_pie_change_order", "OFF_Id", OFF_Id, "PIE_Id", PIE_Id, "Up", Up);
    }

    public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
      return ExecuteNonQuery("k2_pie_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    public List<Model.PackageIdExtension> Search(int OFF_Id, bool activeOnly) {
      var ds = ExecuteDataSet("k2_pie_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return this.FillModelList(ds);
    }

    private List<Model.PackageIdExtension> FillModelList(DataSet ds) {
      var l = new List<Model.PackageIdExtension>();
      foreach (DataRow r in ds.Tables[0].Rows) {
        var m = new Model.PackageIdExtension();
        m.LoadAsSearchResult(r);
        l.Add(m);
      }
      return l;
    }

    public Model.PackageIdExtension GetSingle(int OFF_Id, int PIE_Id) {
      var ds = ExecuteDataSet("k2_pie_get_single", "OFF_Id", OFF_Id, "PIE_Id", PIE_Id);
      var m = new Model.PackageIdExtension();
      // For id 0 the procedure's rows are ignored and only OFF_Id is set. For any other id, table
      // 0 must contain a row, or Rows[0] throws.
      if (PIE_Id == 0) {
        m.OFF_Id = OFF_Id;
      }
      else {
        m.Load(ds.Tables[0].Rows[0]);
      }
      return m;
    }

    public void Save(Model.PackageIdExtension mod) {
      // No active flag is sent here, so unlike PackageIdCalculation.Save, the active state changes
      // only through SetActive. The returned id replaces mod.PIE_Id.
      mod.PIE_Id = (int)ExecuteScalar(
        "k2_pie_save",
        "OFF_Id", mod.OFF_Id,
        "PIE_Id", mod.PIE_Id,
        "PIE_Name", mod.PIE_Name,
        "PIE_FirstSignificantPosition", mod.PIE_FirstSignificantPosition,
        "PIE_LastSignificantPosition", mod.PIE_LastSignificantPosition,
        "PIE_TotalLength", mod.PIE_TotalLength,
        "PIE_Prefix", mod.PIE_Prefix,
        "PIE_UseInPackageLookup", mod.PIE_UseInPackageLookup,
        "PIE_UseInFreightBillLookup", mod.PIE_UseInFreightBillLookup
        );
    }
  } //end of class
} //end of namespace
