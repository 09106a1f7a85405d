/*
 * Reads and writes tax rates for an office through stored procedures, in two sets of members. The
 * methods ending in Old take raw fields and return DataSets or scalars. GetNew, GetSingle, Search
 * and Save work on Model.TaxRate. Both sets call the same procedures for saving, deleting, the
 * active and default flags, and the delete check. ChangeTaxRate and ChangeTaxRatePricesOld act on
 * an old and a new tax rate from a given date, and the latter returns deliveries. Order can be
 * moved one step, dragged onto a target, or sorted alphabetically.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy
{
  public class TaxRate : DatabaseAccess, IEditorDataAccess
  {
    public bool SetActiveOld(int OFF_Id, int TAX_Id, bool TAX_Active)
    {
      return ExecuteNonQuery("k2_tax_set_active", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id, "TAX_Active", TAX_Active);
    }
    public int SaveOld(int OFF_Id, int TAX_Id, String TAX_Name, String TAX_Code, decimal TAX_TaxRate, String TAX_Descr,
                    int TAX_ACC_Id_Tax_Sales, int TAX_ACC_Id_Tax_Cost, int TAX_ACC_Id_Sales, int TAX_ACC_Id_Diff, int TAX_ACC_Id_Cost, int TAX_ACC_Id_Commission)
    {
      // Only the commission account goes through NullIfZeroOrEmpty; the other five account ids are
      // sent as given. The rate goes to the procedure without the PercentToFactorAbsolute step
      // that Save applies.
      return Util.CheckForNullInteger(ExecuteScalar("k2_tax_save", "OFF_Id", OFF_Id,
                                  "TAX_Id", TAX_Id,
                                  "TAX_Name", TAX_Name,
                                  "TAX_Code", TAX_Code,
                                  "TAX_TaxRate", TAX_TaxRate,
                                  "TAX_Descr", TAX_Descr,
                                  "TAX_ACC_Id_Tax_Sales", TAX_ACC_Id_Tax_Sales,
                                  "TAX_ACC_Id_Tax_Cost", TAX_ACC_Id_Tax_Cost,
                                  "TAX_ACC_Id_Sales", TAX_ACC_Id_Sales,
                                  "TAX_ACC_Id_Diff", TAX_ACC_Id_Diff,
                                  "TAX_ACC_Id_Cost", TAX_ACC_Id_Cost,
                                  "TAX_ACC_Id_Commission", NullIfZeroOrEmpty(TAX_ACC_Id_Commission)
                                  ));
    }
    public bool DeleteOld(int OFF_Id, int TAX_Id)
    {
      return ExecuteNonQuery("k2_tax_delete", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id);
    }
    /// <summary>
    /// return [true] if there is no assigned bill and sales transactions
    /// </summary>

    public bool CheckDeleteOld(int OFF_Id, int TAX_Id)
    {
      // A count of zero or below, with null read through CheckForNullInteger, counts as deletable.
      // CheckDelete, by contrast, accepts only exactly zero.
      return Util.CheckForNullInteger(ExecuteScalar("k2_tax_check_delete", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id)) <= 0;
    }

    public DataSet GetSingleOld(int OFF_Id, int TAX_Id)
    {
      return ExecuteDataSet("k2_tax_get_single", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id);
    }

    public DataSet GetAllOld(int OFF_Id, bool ActiveOnly)
    {
      return ExecuteDataSet("k2_tax_get_all", "OFF_Id", OFF_Id, "ActiveOnly", ActiveOnly);
    }

    public DataSet GetAllSingleOld(int OFF_Id, int TAX_Id)
    {
      return ExecuteDataSet("k2_tax_get_all_single", "OFF_ID", OFF_Id, "TAX_Id", TAX_Id);
    }
    public DataSet GetInvoiceAccounts(int OFF_Id)
    {
      return ExecuteDataSet("k2_tax_get_all_accounts", "OFF_Id", OFF_Id);
    }

    public bool SetDefaultOld(int OFF_Id, int TAX_Id, bool TAX_Default)
    {
      return ExecuteNonQuery("k2_tax_set_default", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id, "TAX_Default", TAX_Default);
    }

    /// <summary>
    /// Change the order alphabetically.
    /// </summary>
    public bool ChangeOrderAlpha(int OFF_Id)
    {
      return ExecuteNonQuery("k2_tax_change_order_alpha", "OFF_Id", OFF_Id);
    }

    /// <summary>
    /// Change order using the arrow buttons or drag and drop.
    /// </summary>
    public bool ChangeOrder(int OFF_Id, int TAX_Id, bool Up)
    {
      return ExecuteNonQuery("k2_tax_change_order", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id, "Up", Up);
    }
    /// <summary>
    /// This overload calls the drag procedure with the moved and target ids, while the overload
    /// above moves one step by the Up flag.
    /// </summary>
    public bool ChangeOrder(int OFF_Id, int MoveTAX_Id, int TargetTAX_ID)
    {
      return ExecuteNonQuery("k2_tax_change_order_drag", "OFF_Id", OFF_Id, "MoveTAX_Id", MoveTAX_Id, "TargetTAX_ID", TargetTAX_ID);
    }
    public bool ChangeTaxRate(int OFF_Id, int OldTAX_Id, int NewTAX_ID, DateTime DateFrom)
    {
      return ExecuteNonQuery(120, "k2_tax_change_tax_rate",
        "OFF_Id", OFF_Id,
        "OldTAX_Id", OldTAX_Id,
        "NewTAX_ID", NewTAX_ID,
        "DateFrom", DateFrom);
    }
    public List<Model.Order.Delivery> ChangeTaxRatePricesOld(int OFF_Id, int OldTAX_Id, int NewTAX_ID, DateTime DateFrom)
    {
      var ds = ExecuteDataSet(120, "k2_tax_change_tax_rate_prices",
        "OFF_Id", OFF_Id,
        "OldTAX_Id", OldTAX_Id,
        "NewTAX_ID", NewTAX_ID,
        "DateFrom", DateFrom);
      // The result set is turned into Delivery models by OrderDataStructure.LoadDeliveries, so its
      // columns must match what that loader reads.
      return Orders.OrderDataStructure.LoadDeliveries(ds);
    }

    public Model.TaxRate GetNew(int OFF_Id)
    {
      var tax = new Model.TaxRate();
      tax.OFF_Id = OFF_Id;
      return tax;
    }

    /// <summary>
    /// Unlike SetDefaultOld, this sends no TAX_Default flag, only the office and tax ids.
    /// </summary>
    public List<Model.TaxRate> SetDefault(int OFF_Id, int TAX_Id)
    {
      var ds = ExecuteDataSet("k2_tax_set_default", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id);
      return new List<Model.TaxRate>();
    }

    public bool SetActive(int OFF_Id, int TAX_Id, bool TAX_Active)
    {
      return ExecuteNonQuery("k2_tax_set_active", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id, "TAX_Active", TAX_Active);
    }

    /// <summary>
    /// return [true] if the tax rate is not in use
    /// </summary>

    public bool CheckDelete(int OFF_Id, int TAX_Id)
    {
      // Only a count of exactly zero allows deletion. A negative count returns false here although
      // CheckDeleteOld would accept it.
      var nr = Util.CheckForNullInteger(ExecuteScalar("k2_tax_check_delete", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id));
      return nr == 0;
    }

    public bool Delete(int OFF_Id, int TAX_Id)
    {
      return ExecuteNonQuery("k2_tax_delete", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id);
    }
    /// <summary>
    /// Change the order alphabetically.
    /// </summary>
    public bool ChangeOrderAlpha(int OFF_Id, bool falling)
    {
      return ExecuteNonQuery("k2_tax_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
    }

    public List<Model.TaxRate> Search(int OFF_Id, bool activeOnly)
    {
      var ds = ExecuteDataSet("k2_tax_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
      return FillModelList(ds);
    }

    /// <summary>
    /// List entries come from LoadAsSearchResult, not the full Load used by GetSingle.
    /// </summary>
    private List<Model.TaxRate> FillModelList(DataSet ds)
    {
      var res = new List<Model.TaxRate>();
      foreach (DataRow dr in ds.Tables[0].Rows)
      {
        var mod = new Model.TaxRate();
        mod.LoadAsSearchResult(dr);
        res.Add(mod);
      }
      return res;
    }

    public Model.TaxRate GetSingle(int OFF_Id, int TAX_Id)
    {
      var ds = ExecuteDataSet("k2_tax_get_single", "OFF_Id", OFF_Id, "TAX_Id", TAX_Id);
      var tax = new Model.TaxRate();
      // For id 0 the query result is ignored and a blank model with the office id is returned. Any
      // other id needs a first row, and Rows[0] throws if none came back.
      if (TAX_Id == 0)
        tax.OFF_Id = OFF_Id;
      else
        tax.Load(ds.Tables[0].Rows[0]);
      return tax;
    }


    public void Save(Model.TaxRate mod)
    {
      // The model's rate goes through PercentToFactorAbsolute before saving, so the procedure
      // receives the converted value, and the commission account is sent as is. The int cast
      // replaces TAX_Id with the returned id and throws if the procedure returns null.
      mod.TAX_Id = (int)ExecuteScalar("k2_tax_save", "OFF_Id", mod.OFF_Id,
                                      "TAX_Id", mod.TAX_Id,
                                      "TAX_ACC_Id_Tax_Sales", mod.TAX_ACC_Id_Tax_Sales,
                                      "TAX_ACC_Id_Tax_Cost", mod.TAX_ACC_Id_Tax_Cost,
                                      "TAX_ACC_Id_Sales", mod.TAX_ACC_Id_Sales,
                                      "TAX_ACC_Id_Diff", mod.TAX_ACC_Id_Diff,
                                      "TAX_ACC_Id_Cost", mod.TAX_ACC_Id_Cost,
                                      "TAX_ACC_Id_Commission", mod.TAX_ACC_Id_Commission,
                                      "TAX_Name", mod.TAX_Name,
                                      "TAX_Code", mod.TAX_Code,
                                      "TAX_Descr", mod.TAX_Descr,
                                      "TAX_Taxrate", Util.PercentToFactorAbsolute(mod.TAX_Taxrate)
                                      );

    }
  }
}
