/*
 * Reads and writes web style sheets, scoped by OFF_Id, through k2_wss_* stored procedures for
 * defaulting, activation, delete checks, ordering, listing, loading and saving. A style sheet has
 * no child rows. GetSingle therefore reads only the first result table, and Save is a single call.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class WebStyleSheet : DatabaseAccess, IEditorDataAccess
    {
        public Model.WebStyleSheet GetNew(int OFF_Id)
        {
            Model.WebStyleSheet mod = new Model.WebStyleSheet();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// The data set from k2_wss_set_default is not read, and the caller always gets an empty
        /// list.
        /// </summary>
        public List<Model.WebStyleSheet> SetDefault(int OFF_Id, int WSS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_wss_set_default",
                 new object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id });
            return new List<Model.WebStyleSheet>();
        }

        public bool SetActive(int OFF_Id, int WSS_Id, bool WSS_Active)
        {
            return ExecuteNonQuery("k2_wss_set_active",
                 new object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id, "WSS_Active", WSS_Active });
        }

        /// <summary>
        /// Returns true only when the scalar, after Util.CheckForNullInteger, equals 0. Delete runs
        /// without this check.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int WSS_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_wss_check_delete",
                new object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int WSS_Id)
        {
            return ExecuteNonQuery("k2_wss_delete",
                 new object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id });
        }

        /// <summary>
        /// Up picks the direction the procedure moves this one sheet in the stored order.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int WSS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_wss_change_order",
                 new object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_wss_change_order_alpha",
                 new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Model.WebStyleSheet> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_wss_get_all",
                 new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.WebStyleSheet> FillModelList(DataSet ds)
        {
            List<Model.WebStyleSheet> list = new List<Model.WebStyleSheet>();
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Model.WebStyleSheet mod = new Model.WebStyleSheet();
                mod.LoadAsSearchResult(item);
                list.Add(mod);
            }
            return list;
        }

        public Model.WebStyleSheet GetSingle(int OFF_Id, int WSS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_wss_get_single",
                 new object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id });
            Model.WebStyleSheet mod = new Model.WebStyleSheet();
            // The query runs even for WSS_Id 0, but then only OFF_Id is set. Any other id needs at
            // least one row in table 0, or Rows[0] throws.
            if (WSS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.WebStyleSheet mod)
        {
            // WSS_Data and WSS_Data_New are both sent, together with WSS_DontIncludeOriginal. The
            // unboxed scalar becomes WSS_Id, so a new sheet with id 0 leaves with its stored key.
            mod.WSS_Id = (int)ExecuteScalar("k2_wss_save",
                new object[] { "OFF_Id", mod.OFF_Id, "WSS_Id", mod.WSS_Id, "WSS_Name", mod.WSS_Name, "WSS_PrimaryColor", mod.WSS_PrimaryColor, "WSS_SecondaryColor", mod.WSS_SecondaryColor, "WSS_Data", mod.WSS_Data, "WSS_Data_New", mod.WSS_Data_New, "WSS_DontIncludeOriginal", mod.WSS_DontIncludeOriginal });
        }
    }
}
