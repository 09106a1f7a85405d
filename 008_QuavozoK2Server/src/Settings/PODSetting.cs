/*
 * Reads and writes POD settings and their column controls, scoped by OFF_Id, through k2_pos_*
 * stored procedures called with name/value pairs. GetSingle loads one setting plus its columns
 * from a second result table. GetSingleForSearchResult loads only the search-row fields, from a
 * different procedure. Save writes the header, takes the returned POS_Id, and then saves or
 * deletes each column control against that id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class PODSetting : DatabaseAccess, IEditorDataAccess
    {
        public Model.PodSetting GetNew(int OFF_Id)
        {
            Model.PodSetting mod = new Model.PodSetting();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// The data set from k2_pos_set_default is not read, and the caller always gets an empty
        /// list.
        /// </summary>
        public List<Model.PodSetting> SetDefault(int OFF_Id, int POS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pos_set_default",
                 new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id });
            return new List<Model.PodSetting>();
        }

        public bool SetActive(int OFF_Id, int POS_Id, bool POS_Active)
        {
            return ExecuteNonQuery("k2_pos_set_active",
                 new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id, "POS_Active", POS_Active });
        }

        /// <summary>
        /// Returns true only when the scalar, after Util.CheckForNullInteger, equals 0. Delete runs
        /// without this check.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int POS_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pos_check_delete",
                new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int POS_Id)
        {
            return ExecuteNonQuery("k2_pos_delete",
                 new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id });
        }

        public bool ChangeOrder(int OFF_Id, int POS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pos_change_order",
                 new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pos_change_order_alpha",
                 new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Model.PodSetting> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_pos_get_all",
                 new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.PodSetting> FillModelList(DataSet ds)
        {
            List<Model.PodSetting> list = new List<Model.PodSetting>();
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                Model.PodSetting mod = new Model.PodSetting();
                mod.LoadAsSearchResult(item);
                list.Add(mod);
            }
            return list;
        }

        /// <summary>
        /// The query runs even for POS_Id 0, which gets only OFF_Id from the header side. Any other
        /// id needs a row in table 0. Rows of table 1 fill Columns in both cases.
        /// </summary>
        public Model.PodSetting GetSingle(int OFF_Id, int POS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pos_get_single",
                 new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id });
            Model.PodSetting mod = new Model.PodSetting();
            if (POS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            foreach (DataRow item in ds.Tables[1].Rows)
            {
                Model.PodColumnControlSetting general = new Model.PodColumnControlSetting();
                general.Load(item);
                mod.Columns.Add(general);
            }
            return mod;
        }

        /// <summary>
        /// Uses k2_pos_get_all_single and LoadAsSearchResult, so the model matches a Search row and
        /// Columns is not filled. For POS_Id 0, only OFF_Id is set.
        /// </summary>
        public Model.PodSetting GetSingleForSearchResult(int OFF_Id, int POS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pos_get_all_single",
                 new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id });
            Model.PodSetting mod = new Model.PodSetting();
            if (POS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.LoadAsSearchResult(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.PodSetting mod)
        {
            // The header is saved first, and the unboxed scalar becomes POS_Id. A new setting
            // therefore has its key before its columns are written.
            mod.POS_Id = (int)ExecuteScalar("k2_pos_save",
                new object[] { "OFF_Id", mod.OFF_Id, "POS_Id", mod.POS_Id, "POS_Name", mod.POS_Name, "POS_Descr", mod.POS_Descr });
            foreach (Model.PodColumnControlSetting item in mod.Columns)
            {
                // Every column gets the parent key, including columns that were added to a new
                // setting.
                item.PDO_POS_Id = mod.POS_Id;
                switch (item.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Only Save and Delete act. The returned key is stored back in PDO_Id.
                        item.PDO_Id = (int)ExecuteScalar("k2_pos_save_column",
                            new object[] { "OFF_Id", item.OFF_Id, "PDO_Id", item.PDO_Id, "PDO_PDC_Id", item.PDO_PDC_Id, "PDO_POS_Id", item.PDO_POS_Id, "PDO_Width", item.PDO_Width, "PDO_Order", item.PDO_Order });
                        break;

                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_pos_delete_column",
                             new object[] { "OFF_Id", item.OFF_Id, "PDO_Id", item.PDO_Id });
                        // Resets the key to 0, the id a new, unsaved column carries.
                        item.PDO_Id = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Saves one column from separate arguments, outside Save. It returns the scalar through
        /// Util.CheckForNullInteger instead of unboxing it directly.
        /// </summary>
        public int SaveColumnOld(int OFF_Id, int PDO_Id, int PDO_PDC_Id, int PDO_POS_Id, int PDO_Order, int PDO_Width)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pos_save_column",
                new object[] { "OFF_Id", OFF_Id, "PDO_Id", PDO_Id, "PDO_PDC_Id", PDO_PDC_Id, "PDO_POS_Id", PDO_POS_Id, "PDO_Order", PDO_Order, "PDO_Width", PDO_Width }));
        }
    }
}
