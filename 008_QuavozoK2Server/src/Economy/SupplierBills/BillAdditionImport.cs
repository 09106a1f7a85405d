/*
 * Loads and saves bill addition import definitions, whose settings include encoding, row and field
 * separators, text qualifier, data terminator, selector pattern and transform template. GetNew and
 * GetSingle give an editable model, with id 0 standing for a new definition that carries only the
 * office id. GetBillAdditionImports returns a list built row by row in FillModelList. NameBusy
 * lets a caller test a name before Save, which sends every field and writes the returned id back
 * into the model.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
  public class BillAdditionImport : DatabaseAccess
  {
    public Model.BillAdditionImport GetSingle(int OFF_Id, int BAI_Id)
    {
      var ds = ExecuteDataSet("k2_bai_get_single", "OFF_Id", OFF_Id, "BAI_Id", BAI_Id);
      var bai = new Model.BillAdditionImport();
      // The procedure runs even for id 0, but its result is read only for a non-zero id. A
      // non-zero id that returns no row throws on Rows[0].
      if (BAI_Id == 0)
        bai.OFF_Id = OFF_Id;
      else
        bai.Load(ds.Tables[0].Rows[0]);
      return bai;
    }
    public List<Model.BillAdditionImport> GetBillAdditionImports(int OFF_Id)
    {
      var ds = ExecuteDataSet("k2_bai_get_bill_addition_imports", "OFF_Id", OFF_Id);
      return FillModelList(ds);
    }
    
    public Model.BillAdditionImport GetNew(int OFF_Id)
    {
      var tco = new Model.BillAdditionImport();
      tco.OFF_Id = OFF_Id;
      return tco;
    }

    public bool NameBusy(int OFF_Id, int BAI_Id, string BAI_Name)
    {
      // Any count above zero means the name is taken. A null result reads through
      // CheckForNullInteger, so unless that yields a positive number the name counts as free.
      return Util.CheckForNullInteger(ExecuteScalar("k2_bai_count_names", "OFF_Id", OFF_Id, "BAI_Id", BAI_Id, "BAI_Name", BAI_Name)) > 0;
    }



    /// <summary>
    /// Rows are filled with LoadAsSearchResult, not the Load used by GetSingle, so list entries are
    /// built the search-result way.
    /// </summary>
    private List<Model.BillAdditionImport> FillModelList(DataSet ds)
    {
      var res = new List<Model.BillAdditionImport>();
      foreach (DataRow dr in ds.Tables[0].Rows)
      {
        var mod = new Model.BillAdditionImport();
        mod.LoadAsSearchResult(dr);
        res.Add(mod);
      }
      return res;
    }
    

    public void Save(Model.BillAdditionImport mod)
    {
      // The scalar is cast straight to int, so a null result throws instead of defaulting as
      // CheckForNullInteger would. On success, BAI_Id is replaced by whatever id the procedure
      // returns; for example, 0 becomes the returned id. IsActive is sent under the name
      // BAI_Active.
      mod.BAI_Id = (int)ExecuteScalar("k2_bai_save", "OFF_Id", mod.OFF_Id,
                                      "BAI_Id", mod.BAI_Id,
                                      "BAI_BAT_Id", mod.BAI_BAT_Id,
                                      "BAI_BAF_Id", mod.BAI_BAF_Id,
                                      "BAI_Order", mod.BAI_Order,
                                      "BAI_Name", mod.BAI_Name,
                                      "BAI_Encoding", mod.BAI_Encoding,
                                      "BAI_TransformTemplate", mod.BAI_TransformTemplate,
                                      "BAI_RowSeparator", mod.BAI_RowSeparator,
                                      "BAI_FieldSeparator", mod.BAI_FieldSeparator,
                                      "BAI_TextQualifier", mod.BAI_TextQualifier,
                                      "BAI_DataTerminator", mod.BAI_DataTerminator,
                                      "BAI_SelectorPattern", mod.BAI_SelectorPattern,
                                      "BAI_SkipFirstRow", mod.BAI_SkipFirstRow,
                                      "BAI_Multiline", mod.BAI_Multiline,
                                      "BAI_Active", mod.IsActive
                                      );
    }
  }
}
