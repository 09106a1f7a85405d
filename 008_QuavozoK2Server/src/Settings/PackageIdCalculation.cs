/*
 * Reads and writes package id calculation records for one OFF_Id through k2_pca_* stored
 * procedures. A record has no child rows, so GetSingle reads one row and Save makes one procedure
 * call. Each record stores a first, last and current value along with a prefix and suffix.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings {
  public class PackageIdCalculation : DatabaseAccess, IEditorDataAccess {
    public Model.PackageIdCalculation GetNew(int OFF_Id) {
      return new Model.PackageIdCalculation { OFF_Id = OFF_Id };
    }

    public bool SetActive(int OFF_Id, int PCA_Id, bool PCA_Active) {
      return ExecuteNonQuery("k2_pca_set_active", "OFF_Id", OFF_Id, "PCA_Id", PCA_Id, "PCA_Active", PCA_Active);
    }

    public bool CheckDelete(int OFF_Id, int PCA_Id) {
      // The procedure returns the verdict directly as a boolean, unlike the count checks that go
      // through Util.CheckForNullInteger. The cast throws if the result is null or DBNull.
      return (bool)ExecuteScalar("k2_pca_get_ok_to_delete", "OFF_Id", OFF_Id, "PCA_Id", PCA_Id);
    }

    public bool Delete(int OFF_Id, int PCA_Id) {
      return ExecuteNonQuery("k2_pca_delete", "OFF_Id", OFF_Id, "PCA_Id", PCA_Id);
    }

    public bool ChangeOrder(int OFF_Id, int PCA_Id, bool Up) {
      return ExecuteNonQuery("k2_pca_change_order", "OFF_Id", OFF_Id, "PCA_Id", PCA_Id, "Up", Up);
    }

    public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
      return ExecuteNonQuery("k2_pca_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    public List<Model.PackageIdCalculation> Search(int OFF_Id, bool activeOnly) {
      var ds = ExecuteDataSet("k2_pca_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return this.FillModelList(ds);
    }

    private List<Model.PackageIdCalculation> FillModelList(DataSet ds) {
      var l = new List<Model.PackageIdCalculation> ();
      foreach (DataRow r in ds.Tables[0].Rows) {
        var m = new Model.PackageIdCalculation();
        m.LoadAsSearchResult(r);
        l.Add(m);
      }
      return l;
    }

    public Model.PackageIdCalculation GetSingle(int OFF_Id, int PCA_Id) {
      var ds = ExecuteDataSet("k2_pca_get_single", "OFF_Id", OFF_Id, "PCA_Id", PCA_Id);
      var m = new Model.PackageIdCalculation();
      // For id 0 the fetched rows are ignored, and a blank model with only OFF_Id is returned. For
      // any other id, table 0 must contain a row, or Rows[0] throws.
      if (PCA_Id == 0) {
        m.OFF_Id = OFF_Id;
      }
      else {
        m.Load(ds.Tables[0].Rows[0]);
      }
      return m;
    }

    public void Save(Model.PackageIdCalculation mod) {
      // PCA_Active is sent with the save, so saving can change the active flag as well as
      // SetActive. The returned id replaces mod.PCA_Id, and the cast throws if no int is returned.
      mod.PCA_Id = (int)ExecuteScalar(
        "k2_pca_save",
        "OFF_Id", mod.OFF_Id,
        "PCA_Id", mod.PCA_Id,
        "PCA_CDC_Id", mod.PCA_CDC_Id,
        "PCA_First", mod.PCA_First,
        "PCA_Last", mod.PCA_Last,
        "PCA_Current", mod.PCA_Current,
        "PCA_Name", mod.PCA_Name,
        "PCA_Prefix", mod.PCA_Prefix,
        "PCA_Suffix", mod.PCA_Suffix,
        "PCA_Active", mod.PCA_Active);
    }
  } //end of class
} //end of namespace
