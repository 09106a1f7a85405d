/*
 * Reads and writes web logon time groups, each holding a Times list of WebLogonTime entries,
 * scoped by OFF_Id and stored through k2_wlg_* and k2_wlt_* procedures. Search maps the first
 * result table into list rows. GetSingle loads a group and, only for an existing id, its times
 * from the second table. Save writes the group first, then saves or deletes each time against the
 * group's returned key.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class WebLogonTimeGroup : DatabaseAccess, IEditorDataAccess
    {
        public Model.WebLogonTimeGroup GetNew(int OFF_Id)
        {
            Model.WebLogonTimeGroup mod = new Model.WebLogonTimeGroup();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// The lower-case C# parameters are sent under the names WLG_Id and WLG_Active.
        /// </summary>
        public bool SetActive(int OFF_Id, int wlg_Id, bool wlg_Active)
        {
            return ExecuteNonQuery("k2_wlg_set_active",
                 new object[] { "OFF_Id", OFF_Id, "WLG_Id", wlg_Id, "WLG_Active", wlg_Active });
        }

        public bool ChangeOrder(int OFF_Id, int WLG_Id, bool Up)
        {
            return ExecuteNonQuery("k2_wlg_change_order",
                 new object[] { "OFF_Id", OFF_Id, "WLG_Id", WLG_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_wlg_change_order_alpha",
                 new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        /// <summary>
        /// Returns true only when the scalar, after Util.CheckForNullInteger, equals 0. Delete does
        /// not check this itself.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int wlg_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_wlg_check_delete",
                new object[] { "OFF_Id", OFF_Id, "WLG_Id", wlg_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int wlg_Id)
        {
            return ExecuteNonQuery("k2_wlg_delete",
                 new object[] { "OFF_Id", OFF_Id, "WLG_Id", wlg_Id });
        }

        public List<Model.WebLogonTimeGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_wlg_get_all",
                 new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.WebLogonTimeGroup> FillModelList(DataSet ds)
        {
            List<Model.WebLogonTimeGroup> list = new List<Model.WebLogonTimeGroup>();
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Model.WebLogonTimeGroup mod = new Model.WebLogonTimeGroup();
                mod.LoadAsSearchResult(item);
                list.Add(mod);
            }
            return list;
        }

        public Model.WebLogonTimeGroup GetSingle(int OFF_Id, int wlg_Id)
        {
            DataSet ds = ExecuteDataSet("k2_wlg_get_single",
                 new object[] { "OFF_Id", OFF_Id, "WLG_Id", wlg_Id });
            Model.WebLogonTimeGroup mod = new Model.WebLogonTimeGroup();
            // A new group with id 0 gets only OFF_Id and no times. The second table is read only
            // for an existing id, which also needs a row in table 0.
            if (wlg_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
                foreach (DataRow item in ds.Tables[1].Rows)
                {
                    Model.WebLogonTime weblogontime = new Model.WebLogonTime();
                    weblogontime.Load(item);
                    mod.Times.Add(weblogontime);
                }
            }
            return mod;
        }

        public void Save(Model.WebLogonTimeGroup mod)
        {
            // WLG_Active is sent with the name, so Save also stores the model's active flag. The
            // unboxed scalar becomes WLG_Id before any time is saved.
            mod.WLG_Id = (int)ExecuteScalar("k2_wlg_save",
                new object[] { "OFF_Id", mod.OFF_Id, "WLG_Id", mod.WLG_Id, "WLG_Name", mod.WLG_Name, "WLG_Active", mod.WLG_Active });
            foreach (Model.WebLogonTime item in mod.Times)
            {
                // Each time gets the group key, so times added to a new group point at the id just
                // returned.
                item.WLT_WLG_Id = mod.WLG_Id;
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Only Save and Delete act. The returned key is written back to WLT_Id.
                        item.WLT_Id = (int)ExecuteScalar("k2_wlt_save",
                            new object[] { "OFF_Id", item.OFF_Id, "WLT_Id", item.WLT_Id, "WLT_WLG_Id", item.WLT_WLG_Id, "WLT_WDY_Id", item.WLT_WDY_Id, "WLT_TimeFrom", item.WLT_TimeFrom, "WLT_TimeTo", item.WLT_TimeTo });
                        break;

                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_wlt_delete",
                             new object[] { "OFF_Id", item.OFF_Id, "WLT_Id", item.WLT_Id });
                        // Resets the key to 0, the id a new, unsaved time carries.
                        item.WLT_Id = 0;
                        break;
                }
            }
        }
    }
}
