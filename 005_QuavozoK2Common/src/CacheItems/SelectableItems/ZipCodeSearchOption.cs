/*
 * Builds the three zip code search options in memory instead of querying the cache. Each option's
 * name comes from a terminology lookup. Load then reads those generated rows back into the base
 * fields.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class ZipCodeSearchOption : SelectableItem
  {
    public override DataSet GetAll(int OFF_Id)
    {

      DataTable pp_zipEntryTypeTable = new DataTable();
      DataSet pp_zipEntryTypeDataSet = new DataSet();

      // An untyped Columns.Add makes a string column, so the ids and flags below are stored as
      // text. That is why Load reads them through Util helpers rather than int or bool casts.
      pp_zipEntryTypeTable.Columns.Add("OFF_Id");
      pp_zipEntryTypeTable.Columns.Add("Id");
      pp_zipEntryTypeTable.Columns.Add("Name");
      pp_zipEntryTypeTable.Columns.Add("Active");

      pp_zipEntryTypeTable.Rows.Add(new object[] { OFF_Id, 1, GlobalData.GetTerminology("ZCS_CBO_ZipCodeLike"), true });
      pp_zipEntryTypeTable.Rows.Add(new object[] { OFF_Id, 2, GlobalData.GetTerminology("ZCS_CBO_SearchCity"), true });
      pp_zipEntryTypeTable.Rows.Add(new object[] { OFF_Id, 3, GlobalData.GetTerminology("ZCS_CBO_ZipCodeAll"), true });

      pp_zipEntryTypeDataSet.Tables.Add(pp_zipEntryTypeTable);

      return pp_zipEntryTypeDataSet;

    }

    public override DataSet GetSingle(int OFF_Id, int id)
    {      
      return new DataSet(); 
    }

    public override void Load(DataRow dr)
    {

      OFF_Id = Util.CheckForNullInteger(dr["OFF_Id"]);
      Id = Util.CheckForNullInteger(dr["Id"]);
      // Order is copied from the Id column, so the options keep the order 1, 2, 3 in which they
      // were added.
      Order = Util.CheckForNullInteger(dr["Id"]);
      Name = (string)dr["Name"];
      Active = Util.CheckForNullBool(dr["Active"]);

    }

  }
}
