/*
 * Reads and writes dangerous goods settings for one OFF_Id through k2_dgs_* stored procedures,
 * together with each setting's list of column layout rows. GetSingle builds a setting and its
 * columns from two result tables. Save writes the setting and then walks its columns, saving or
 * deleting each one according to its SaveAction.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Settings {
  public class DangerousGoodsSetting : DatabaseAccess, IEditorDataAccess {
    public Model.DangerousGoodsSetting GetNew(int OFF_Id) {
      return new Model.DangerousGoodsSetting {OFF_Id = OFF_Id};
    }

    public List<Model.DangerousGoodsSetting> SetDefault(int OFF_Id, int DGS_Id) {
      var ds = ExecuteDataSet("k2_dgs_set_default", "OFF_Id", OFF_Id, "DGS_Id", DGS_Id);
      return new List<Model.DangerousGoodsSetting>();
    }

    public bool SetActive(int OFF_Id, int DGS_Id, bool DGS_Active) {
      return ExecuteNonQuery("k2_dgs_set_active", "OFF_Id", OFF_Id, "DGS_Id", DGS_Id, "DGS_Active", DGS_Active);
    }

    public bool CheckDelete(int OFF_Id, int DGS_Id) {
      // Returns true only when the k2_dgs_check_delete scalar, after Util.CheckForNullInteger,
      // equals 0.
      return Util.CheckForNullInteger(ExecuteScalar("k2_dgs_check_delete", "OFF_Id", OFF_Id, "DGS_Id", DGS_Id)) == 0;
    }

    public bool Delete(int OFF_Id, int DGS_Id) {
      return ExecuteNonQuery("k2_dgs_delete", "OFF_Id", OFF_Id, "DGS_Id", DGS_Id);
    }

    public bool ChangeOrder(int OFF_Id, int DGS_Id, bool Up) {
      return ExecuteNonQuery("k2_dgs_change_order", "OFF_Id", OFF_Id, "DGS_Id", DGS_Id, "Up", Up);
    }

    public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
      return ExecuteNonQuery("k2_dgs_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    public List<Model.DangerousGoodsSetting> Search(int OFF_Id, bool activeOnly) {
      var ds = ExecuteDataSet("k2_dgs_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return this.FillModelList(ds);
    }
  
    private List<Model.DangerousGoodsSetting> FillModelList(DataSet ds) {
      var l = new List <Model.DangerousGoodsSetting>();
      // Each row of table 0 becomes one model filled by LoadAsSearchResult, and an empty table
      // gives an empty list.
      foreach (DataRow r in ds.Tables[0].Rows) {
        var m = new Model.DangerousGoodsSetting();
        m.LoadAsSearchResult(r);
        l.Add(m);
      }
      return l;
    }

    public Model.DangerousGoodsSetting GetSingle(int OFF_Id, int DGS_Id) {
      var ds = ExecuteDataSet("k2_dgs_get_single", "OFF_Id", OFF_Id, "DGS_Id", DGS_Id);
      var m = new Model.DangerousGoodsSetting();
      // Unlike the other editors here, the columns in table 1 are loaded even for id 0. A new
      // setting therefore starts with whatever column rows the procedure returns for it.
      if (DGS_Id == 0) {
        m.OFF_Id = OFF_Id;
      }
      else {
        m.Load(ds.Tables[0].Rows[0]);
      }
      foreach (DataRow dtlr in ds.Tables[1].Rows) {
        var dtlt= new DangerousGoodsColumnControlSetting();
        dtlt.Load(dtlr);
        m.Columns.Add(dtlt);
      }
      return m;
    }

    public void Save(Model.DangerousGoodsSetting mod) {
      // The header is saved first so that a new setting has its id before any column is written.
      // The cast throws if no int comes back.
      mod.DGS_Id = (int)ExecuteScalar("k2_dgs_save",
        "OFF_Id", mod.OFF_Id,
        "DGS_Id" ,mod.DGS_Id, 
        "DGS_Name", mod.DGS_Name,
        "DGS_Descr",mod.DGS_Descr);
      foreach (var col in mod.Columns) {
        // DOO_DGS_Id is assigned before the switch, so it is set on every column, including ones
        // that are then deleted or skipped.
        col.DOO_DGS_Id=mod.DGS_Id;
        // Columns marked Save take the id returned by k2_dgs_save_column. Columns marked Delete
        // are removed, and any other action writes nothing.
        switch (col.SaveAction) {
          case ModelBase.SaveActions.Save:
            col.DOO_Id= (int)ExecuteScalar("k2_dgs_save_column",
              "OFF_Id", col.OFF_Id,
              "DOO_Id", col.DOO_Id,
              "DOO_DCC_Id", col.DOO_DCC_Id,
              "DOO_DGS_Id", col.DOO_DGS_Id,
              "DOO_Order", col.DOO_Order,
              "DOO_Width", col.DOO_Width);
            break;
          case ModelBase.SaveActions.Delete:
            ExecuteNonQuery("k2_dgs_delete_column",
              "OFF_Id", col.OFF_Id,
              "DOO_Id", col.DOO_Id);
            // Clearing the id stops the model from still referring to the row that was just
            // removed.
            col.DOO_Id = 0;
            break;
        }
      }
    }

    /// <summary>
    /// Writes one column from separate values and returns its id through Util.CheckForNullInteger,
    /// whereas Save casts the scalar directly.
    /// </summary>
    public int SaveColumnOld(int OFF_Id, int DOO_Id, int DOO_DCC_Id, int DOO_DGS_Id, int DOO_Order, int DOO_Width) {
      return Util.CheckForNullInteger(ExecuteScalar("k2_dgs_save_column",
        "OFF_Id", OFF_Id,
        "DOO_Id", DOO_Id,
        "DOO_DCC_Id", DOO_DCC_Id,
        "DOO_DGS_Id", DOO_DGS_Id,
        "DOO_Order", DOO_Order,
        "DOO_Width", DOO_Width));
    }

  }//end of class
}//end of namespace
