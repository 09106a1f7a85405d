/*
 * Reads and saves TripStatus models, each editor call forwarding OFF_Id and TST_Id as alternating
 * name/value pairs to one stored procedure of the DatabaseAccess base. Search makes a
 * search-result model from each row of the first table. GetSingle returns a full model, or a blank
 * one for id 0. Save fills a null TST_Code before writing and keeps the id the procedure returns.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Settings
{
    public class TripStatus : DatabaseAccess, IEditorDataAccess
    {
        public Model.TripStatus GetNew(int OFF_Id)
        {
            return new Model.TripStatus { OFF_Id = OFF_Id };
        }
        public List<Model.TripStatus> SetDefault(int OFF_Id, int TST_Id)
        {
            var ds = ExecuteDataSet("k2_tst_set_default", new object[] { "OFF_Id", OFF_Id, "TST_Id", TST_Id });

            return new List<Model.TripStatus>();
        }
        public bool SetActive(int OFF_Id, int TST_Id, bool TST_Active)
        {
            var result = ExecuteNonQuery("k2_tst_set_active", new object[] { "OFF_Id", OFF_Id, "TST_Id", TST_Id, "TST_Active", TST_Active });

            return result;
        }
        public bool CheckDelete(int OFF_Id, int TST_Id)
        {
            // Deletion is allowed only when the converted scalar is 0.
            var result = Util.CheckForNullInteger(ExecuteScalar("k2_tst_check_delete", new object[] { "OFF_Id", OFF_Id, "TST_Id", TST_Id }));
            return result == 0;
        }
        public bool Delete(int OFF_Id, int TST_Id)
        {
            var result = ExecuteNonQuery("k2_tst_delete", new object[] { "OFF_Id", OFF_Id, "TST_Id", TST_Id });
            
            return result;
        }
        public bool ChangeOrder(int OFF_Id, int TST_Id, bool Up)
        {
            // The Up flag goes through as is; the result is the base call's bool.
            var result = ExecuteNonQuery("k2_tst_change_order", new object[] { "OFF_Id", OFF_Id, "TST_Id", TST_Id,"Up",Up });

            return result;
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            var result = ExecuteNonQuery("k2_tst_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });

            return result;
        }
        public List<Model.TripStatus> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_tst_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });

            return FillModelList(ds);
        }
        private List<Model.TripStatus> FillModelList(System.Data.DataSet ds)
        {
            var mods = new List<Model.TripStatus>();

            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var mod = new Model.TripStatus();

                mod.LoadAsSearchResult(row);

                mods.Add(mod);
            }

            return mods;
        }
        public Model.TripStatus GetSingle(int OFF_Id,int TST_Id)
        {
            var ds = ExecuteDataSet("k2_tst_get_single", new object[] { "OFF_Id", OFF_Id, "TST_Id", TST_Id });

            var TripStatus = new Model.TripStatus();

            // For id 0 the fetched table is skipped and only OFF_Id is set; any other id needs a
            // row in the first table, or Rows[0] throws.
            if(TST_Id == 0)
            {
                TripStatus.OFF_Id = OFF_Id;
            }
            else
            {
                TripStatus.Load(ds.Tables[0].Rows[0]);
            }

            return TripStatus;
        }
        public void Save(Model.TripStatus mod)
        {
            // A null TST_Code is replaced with an empty string, so the procedure never receives
            // null for it; the change stays on the caller's model.
            if (mod.TST_Code == null)
            {
                mod.TST_Code = "";
            }

            // Unboxes the returned scalar to Int32; a new status saved with TST_Id 0 gets its id
            // here.
            mod.TST_Id = (Int32)ExecuteScalar("k2_tst_save", new object[] { "OFF_Id", mod.OFF_Id, "TST_Id", mod.TST_Id, "TST_Descr", mod.TST_Descr, "TST_Name", mod.TST_Name, "TST_Code", mod.TST_Code, "TST_ForeColor", mod.TST_ForeColor, "TST_BackColor", mod.TST_BackColor, "TST_First", mod.TST_First, "TST_Locked", mod.TST_Locked, "TST_Completed", mod.TST_Completed });
        }
    }
}
