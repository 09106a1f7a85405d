/*
 * Reads and writes package types for one OFF_Id through k2_pte_* stored procedures. A package type
 * holds quantity, weight, volume, load meter, area, three dimensions, five extra dimensions, a
 * goods type and a text. Search returns summary models, GetSingle returns one full model, and Save
 * writes every field in a single call and returns the id through the model.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings {
  public class PackageType : DatabaseAccess, IEditorDataAccess {
    public Model.PackageType GetNew(int OFF_Id) {
      return new Model.PackageType { OFF_Id = OFF_Id };
    }

    public List<Model.PackageType> SetDefault(int OFF_Id, int PTE_Id, bool RemoveDefault) {
      var ds = ExecuteDataSet("k2_pte_set_default", "OFF_Id", OFF_Id, "PTE_Id", PTE_Id, "RemoveDefault", RemoveDefault);
      return new List<Model.PackageType>();
    }

    public bool SetActive(int OFF_Id, int PTE_Id, bool PTE_Active) {
      return ExecuteNonQuery("k2_pte_set_active", "OFF_Id", OFF_Id, "PTE_Id", PTE_Id, "PTE_Active", PTE_Active);
    }

    public bool CheckDelete(int OFF_Id, int PTE_Id) {
      // Returns true only when the k2_pte_check_delete scalar, after Util.CheckForNullInteger,
      // equals 0. Delete does not run this check itself.
      return Util.CheckForNullInteger(ExecuteScalar("k2_pte_check_delete", "OFF_Id", OFF_Id, "PTE_Id", PTE_Id)) == 0;
    }

    public bool Delete(int OFF_Id, int PTE_Id) {
      return ExecuteNonQuery("k2_pte_delete", "OFF_Id", OFF_Id, "PTE_Id", PTE_Id);
    }

    public bool ChangeOrder(int OFF_Id, int PTE_Id, bool Up) {
      return ExecuteNonQuery("k2_pte_change_order", "OFF_Id", OFF_Id, "PTE_Id", PTE_Id, "Up", Up);
    }

    public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
      return ExecuteNonQuery("k2_pte_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    public List<Model.PackageType> Search(int OFF_Id, bool activeOnly) {
      var ds = ExecuteDataSet("k2_pte_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return this.FillModelList(ds);
    }

    private List<Model.PackageType> FillModelList(DataSet ds) {
      var l = new List<Model.PackageType>();
      // Rows are loaded with LoadAsSearchResult, the summary form, whereas GetSingle uses Load. An
      // empty table gives an empty list.
      foreach (DataRow r in ds.Tables[0].Rows) {
        var m = new Model.PackageType();
        m.LoadAsSearchResult(r);
        l.Add(m);
      }
      return l;
    }

    public Model.PackageType GetSingle(int OFF_Id, int PTE_Id) {
      var ds = ExecuteDataSet("k2_pte_get_single", "OFF_Id", OFF_Id, "PTE_Id", PTE_Id);
      var m = new Model.PackageType();
      // For id 0 the fetched rows are ignored and a blank model with only OFF_Id is returned. For
      // any other id, table 0 must contain a row.
      if (PTE_Id == 0) {
        m.OFF_Id = OFF_Id;
      }
      else {
        m.Load(ds.Tables[0].Rows[0]);
      }
      return m;
    }

    public void Save(Model.PackageType mod) {
      // The returned id replaces mod.PTE_Id, so a new type gets its id here. The cast throws if
      // the procedure returns no int.
      mod.PTE_Id = (int)ExecuteScalar("k2_pte_save",
        "OFF_Id", mod.OFF_Id,
        "PTE_Id", mod.PTE_Id,
        "PTE_Name", mod.PTE_Name,
        "PTE_Quantity", mod.PTE_Quantity,
        "PTE_Weight", mod.PTE_Weight,
        "PTE_Volume", mod.PTE_Volume,
        "PTE_LoadMeter", mod.PTE_LoadMeter,
        "PTE_Area", mod.PTE_Area,
        "PTE_Width", mod.PTE_Width,
        "PTE_Height", mod.PTE_Height,
        "PTE_Depth", mod.PTE_Depth,
        "PTE_ExtraDimension1", mod.PTE_ExtraDimension1,
        "PTE_ExtraDimension2", mod.PTE_ExtraDimension2,
        "PTE_ExtraDimension3", mod.PTE_ExtraDimension3,
        "PTE_ExtraDimension4", mod.PTE_ExtraDimension4,
        "PTE_ExtraDimension5", mod.PTE_ExtraDimension5,
        "PTE_GoodsType", mod.PTE_GoodsType,
        "PTE_Text", mod.PTE_Text,
        "PTE_DontOverrideSavedDimensions", mod.PTE_DontOverrideSavedDimensions);
    }
  }//end of class
}//end of namespace
