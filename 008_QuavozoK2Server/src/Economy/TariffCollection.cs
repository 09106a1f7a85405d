/*
 * Edits tariff collections and their tariff zone combinations. GetNew and GetSingle give the
 * editor a model, with id 0 meaning a new collection, and GetSingle also fills
 * TariffZoneCombinations from the second result table. Save writes the collection first and stores
 * its returned id in the model. It then walks both combination lists and saves or deletes each
 * entry according to its SaveAction. Ordering, activation, default and delete checks each call a
 * single procedure keyed by office and collection id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy
{
  public class TariffCollection : DatabaseAccess, IEditorDataAccess
  {
    public Model.TariffCollection GetNew(int OFF_Id)
    {
      var tco = new Model.TariffCollection();
      tco.OFF_Id = OFF_Id;
      return tco;
    }

    public List<Model.TariffCollection> SetDefault(int OFF_Id, int TCO_Id)
    {
      var ds = ExecuteDataSet("k2_tco_set_default", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
      return new List<Model.TariffCollection>();
    }

    public bool SetActive(int OFF_Id, int TCO_Id, bool TCO_Active)
    {
      return ExecuteNonQuery("k2_tco_set_active", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id, "TCO_Active", TCO_Active);
    }

    /// <summary>
    /// Change order using the arrow buttons or drag and drop.
    /// </summary>
    public bool ChangeOrder(int OFF_Id, int TCO_Id, bool Up)
    {
      return ExecuteNonQuery("k2_tco_change_order", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id, "Up", Up);
    }

    /// <summary>
    /// Change the order alphabetically.
    /// </summary>
    public bool ChangeOrderAlpha(int OFF_Id, bool falling)
    {
      return ExecuteNonQuery("k2_tco_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    /// <summary>
    /// return [true] if the tariff collection is not in use
    /// </summary>

    public bool CheckDelete(int OFF_Id, int TCO_Id)
    {
      // The answer comes back from ExecuteNonQueryParameterResult under the name UseCount but is
      // read as a bool. Any true value means earlier use, so the method returns false and deletion
      // should not go ahead.
      Object o = ExecuteNonQueryParameterResult("k2_tco_check_delete", "UseCount", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
      bool earlierTransactions = Util.CheckForNullBool(o);
      return !earlierTransactions;
    }

    public bool Delete(int OFF_Id, int TCO_Id)
    {
      return ExecuteNonQuery("k2_tco_delete", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
    }


    public List<Model.TariffCollection> Search(int OFF_Id, bool activeOnly)
    {
      // activeOnly is forwarded to the procedure unchanged, and rows are turned into models by
      // FillModelList.
      var ds = ExecuteDataSet("k2_tco_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return FillModelList(ds);
    }

    private List<Model.TariffCollection> FillModelList(DataSet ds)
    {
      var res = new List<Model.TariffCollection>();
      foreach (DataRow dr in ds.Tables[0].Rows)
      {
        var mod = new Model.TariffCollection();
        mod.LoadAsSearchResult(dr);
        res.Add(mod);
      }
      return res;
    }

    public Model.TariffCollection GetSingle(int OFF_Id, int TCO_Id)
    {
      var ds = ExecuteDataSet("k2_tco_get_single", "OFF_Id", OFF_Id, "TCO_Id", TCO_Id);
      var tco = new Model.TariffCollection();
      // For id 0 the first table is ignored and a blank model with the office id is built. A
      // non-zero id with no row throws on Rows[0].
      if (TCO_Id == 0)
        tco.OFF_Id = OFF_Id;
      else
        tco.Load(ds.Tables[0].Rows[0]);

      // This loop reads ds.Tables[1] even for a new collection, so the procedure must return a
      // second table in every case.
      foreach (DataRow dr in ds.Tables[1].Rows)
      {
        var tzc = new TariffZoneCombination();
        tzc.Load(dr);
        tco.TariffZoneCombinations.Add(tzc);
      }

      return tco;
    }

    public void Save(Model.TariffCollection mod)
    {
      // The header is saved before any combination. The (int) cast throws if the procedure returns
      // null.
      mod.TCO_Id = (int)ExecuteScalar("k2_tco_save", "OFF_Id", mod.OFF_Id,
                                      "TCO_Id", mod.TCO_Id,
                                      "SEL_Id", mod.TCO_SEL_Id,
                                      "TCO_PZC_Id", mod.TCO_PZC_Id,
                                      "TCO_Name", mod.TCO_Name,
                                      "TCO_Descr", mod.TCO_Descr
                                      );

      foreach (var tzc in mod.TariffZoneCombinations)
      {
        // Only Save and Delete reach the database; any other save action leaves the combination
        // as it is.
        switch (tzc.SaveAction)
        {
          case ModelBase.SaveActions.Save:
            SaveCombination(mod, tzc);
            break;
          case ModelBase.SaveActions.Delete:
            DeleteCombination(mod, tzc);
            break;
        }
      }

      // Extra zone combinations follow the same Save and Delete rule but pass true for the
      // procedures' both-directions flag.
      foreach (var tzc in mod.TariffExtraZoneCombinations)
      {
        switch (tzc.SaveAction)
        {
          case ModelBase.SaveActions.Save:
            SaveCombination(mod, tzc, true);
            break;
          case ModelBase.SaveActions.Delete:
            DeleteCombination(mod, tzc, true);
            break;
        }
      }
    }

    private void DeleteCombination(Model.TariffCollection mod, TariffZoneCombination tzc, bool deleteBothDirections = false)
    {
      // Each combination is deleted under its own OFF_Id, not the collection's.
      ExecuteNonQuery("k2_tar_delete_tariff_zone_combinations", "OFF_Id", tzc.OFF_Id,
                      "TZC_Id", tzc.TZC_Id,
                      "DeleteBothDirections", deleteBothDirections);
      // Resetting TZC_Id to 0 means a later SaveCombination on this same object sends id 0 to the
      // procedure again.
      tzc.TZC_Id = 0;
    }

    private void SaveCombination(Model.TariffCollection mod, TariffZoneCombination tzc, bool saveBothDirections = false)
    {
      // The returned id replaces TZC_Id; for example, a combination sent with id 0 holds the
      // procedure's id afterwards. The cast throws on a null result.
      tzc.TZC_Id = (int)ExecuteScalar("k2_tar_save_tariff_zone_combinations", "OFF_Id", tzc.OFF_Id,
                                      "TZC_Id", tzc.TZC_Id,
                                      "TZC_TAR_Id", tzc.TZC_TAR_Id,
                                      "TZC_PZO_Id_From", tzc.TZC_PZO_Id_From,
                                      "TZC_PZO_Id_To", tzc.TZC_PZO_Id_To,
                                      "SaveBothDirections", saveBothDirections
                                      );
    }
  }
}
