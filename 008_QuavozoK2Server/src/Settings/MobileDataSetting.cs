/*
 * Lists, saves and deletes named mobile setting values for one OFF_Id through k2_mse_* procedures,
 * without the editor interface that the other settings classes implement.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings {
  public class MobileDataSetting : DatabaseAccess {

    public List<Model.MobileDataSetting> GetAll(int OFF_Id) {
      var ds = ExecuteDataSet("k2_mse_get_settings", "OFF_Id", OFF_Id);
      // Returns null rather than an empty list when Util.DataSetNothing(ds) is true, so callers
      // must check for null.
      return Util.DataSetNothing(ds) ? null : LoadMobileDataSettings(ds.Tables[0]);
    }

    public int Save(Model.MobileDataSetting model) {
      // The id from k2_mse_save is returned but not written to model.MSE_Id, so a caller that
      // keeps the model must assign it.
      return Util.CheckForNullInteger(
        ExecuteScalar(
          "k2_mse_save",
          "OFF_Id", model.OFF_Id,
          "MSE_Id", model.MSE_Id,
          "MSE_Name", model.MSE_Name,
          "MSE_Value", model.MSE_Value));
    }

    public bool Delete(Model.MobileDataSetting model) {
      return ExecuteNonQuery("k2_mse_delete", "OFF_Id", model.OFF_Id, "MSE_Id", model.MSE_Id);
    }

    //Fill Models.
    private List<Model.MobileDataSetting> LoadMobileDataSettings(DataTable dt) {
      var l = new List<Model.MobileDataSetting>();
      foreach (DataRow r in dt.Rows) {
        var m = new Model.MobileDataSetting();
        m.Load(r);
        l.Add(m);
      }
      return l;
    }
  }//end of class
}//end of namespace
