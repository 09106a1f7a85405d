/*
 * Reads and writes an office's POD editor settings and their column layouts through stored
 * procedures, turning result sets into PodEditorSetting models. The model-based methods
 * (GetSingle, Search, Save) follow the same pattern as the internet-order settings: a header row,
 * child rows in a second table, and a save that writes the header before stamping its id onto each
 * column. The methods ending in Old do the same work with plain parameters and return raw
 * DataSets, ints or bools instead of models.
 */
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// Unlike the internet-order class, the model here has a different name (PodEditorSetting), so
    /// it is used without qualification.
    /// </summary>
    public class PODEditorSetting : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Marks the new setting active from the start, which the internet-order GetNew does not
        /// do; PSE_Id stays 0, the value GetSingle treats as new.
        /// </summary>
        public PodEditorSetting GetNew(int OFF_Id)
        {
            return new PodEditorSetting()
            {
                OFF_Id = OFF_Id,
                PSE_Active = true,
            };
        }

        public List<PodEditorSetting> SetDefault(int OFF_Id, int PSE_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pse_set_default", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });

            return new List<PodEditorSetting>();
        }

        #region public methods

        public bool SetActive(int OFF_Id, int PSE_Id, bool PSE_Active)
        {
            return ExecuteNonQuery("k2_pse_set_active", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id, "PSE_Active", PSE_Active });
        }

        public bool CheckDelete(int OFF_Id, int PSE_Id)
        {
            // Allows a delete only when the scalar converts to exactly 0; compare CheckDeleteOld,
            // which also allows negative values.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pse_check_delete", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int PSE_Id)
        {
            return ExecuteNonQuery("k2_pse_delete", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }

        public bool ChangeOrder(int OFF_Id, int PSE_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pse_change_order", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pse_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
        public List<PodEditorSetting> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_pse_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });

            return FillModelList(ds);
        }
        /// <summary>
        /// Maps only table 0 and calls LoadAsSearchResult for each row; with no rows it returns an
        /// empty list.
        /// </summary>
        private List<PodEditorSetting> FillModelList(DataSet ds)
        {
            List<PodEditorSetting> list = new List<PodEditorSetting>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                PodEditorSetting mod = new PodEditorSetting();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }

            return list;
        }

        /// <summary>
        /// Table 0 holds the header row and table 1 the column settings; for a non-zero id table 0
        /// must contain a row, or Rows[0] throws.
        /// </summary>
        public PodEditorSetting GetSingle(int OFF_Id, int PSE_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pse_get_single", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });

            PodEditorSetting mod = new PodEditorSetting();
            if (PSE_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            // Columns are loaded even when PSE_Id is 0, so a new setting takes whatever column
            // rows the procedure returns for that id.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                PodEditorColumnControlSetting pgcs = new PodEditorColumnControlSetting();
                pgcs.Load(dr);
                mod.Columns.Add(pgcs);
            }

            return mod;
        }

        /// <summary>
        /// Uses a different procedure and LoadAsSearchResult, and reads no column table, so the
        /// returned model has no Columns added here.
        /// </summary>
        public PodEditorSetting GetSingleForSearchResult(int OFF_Id, int PSE_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pse_get_all_single", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });

            PodEditorSetting mod = new PodEditorSetting();
            if (PSE_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.LoadAsSearchResult(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public void Save(PodEditorSetting mod)
        {
            // The header must be saved first, since the unboxed int id it returns is what every
            // column gets as PCL_PSE_Id below; a non-int result throws.
            mod.PSE_Id = (int)ExecuteScalar("k2_pse_save", new object[] {
                "OFF_Id", mod.OFF_Id, "PSE_Id", mod.PSE_Id,
                "PSE_Name", mod.PSE_Name, "PSE_Descr", mod.PSE_Descr
            });

            foreach (PodEditorColumnControlSetting pcs in mod.Columns)
            {
                pcs.PCL_PSE_Id = mod.PSE_Id;
                // Only Save and Delete write anything; any other save action leaves the column
                // in the database as it is.
                switch (pcs.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        pcs.PCL_Id = (int)ExecuteScalar("k2_pse_save_column", new object[] {
                            "OFF_Id", pcs.OFF_Id, "PCL_Id", pcs.PCL_Id, "PCL_PCT_Id", pcs.PCL_PCT_Id,
                            "PCL_PSE_Id", pcs.PCL_PSE_Id, "PCL_Width", pcs.PCL_Width, "PCL_Order", pcs.PCL_Order
                        });
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_pse_delete_column", new object[] { "OFF_Id", pcs.OFF_Id, "PCL_Id", pcs.PCL_Id });
                        // The deleted column's id is reset to 0 so the object no longer refers to
                        // the removed row.
                        pcs.PCL_Id = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the same save procedure as Save but returns the id through CheckForNullInteger
        /// instead of unboxing it and writing it into a model.
        /// </summary>
        public int SaveOld(int OFF_Id, int PSE_Id, string PSE_Name, string PSE_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pse_save", new object[] {
                "OFF_Id", OFF_Id, "PSE_Id", PSE_Id,
                "PSE_Name", PSE_Name, "PSE_Descr", PSE_Descr
            }));
        }

        public bool SetActiveOld(int OFF_Id, int PSE_Id, bool PSE_Active)
        {
            return ExecuteNonQuery("k2_pse_set_active", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id, "PSE_Active", PSE_Active });
        }

        public bool CheckDeleteOld(int OFF_Id, int PSE_Id)
        {
            // Uses <= 0 rather than == 0, so a scalar of -1 permits the delete here while
            // CheckDelete would refuse it.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pse_check_delete", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id })) <= 0;
        }

        public bool DeleteOld(int OFF_Id, int PSE_Id)
        {
            return ExecuteNonQuery("k2_pse_delete", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }

        public DataSet GetSingleOld(int OFF_Id, int PSE_Id)
        {
            return ExecuteDataSet("k2_pse_get_single", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }

        public DataSet GetAllOld(int OFF_Id, bool activeOnly)
        {
            return ExecuteDataSet("k2_pse_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
        }

        public DataSet GetAllSingleOld(int OFF_Id, int PSE_Id)
        {
            return ExecuteDataSet("k2_pse_get_all_single", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }

        public bool SetDefaultOld(int OFF_Id, int PSE_Id)
        {
            return ExecuteNonQuery("k2_pse_set_default", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }

        public DataSet GetColumnsOld(int OFF_Id, int PSE_Id)
        {
            return ExecuteDataSet("k2_pse_get_columns", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }

        public int SaveColumnOld(int OFF_Id, int PCL_Id, int PCL_PCT_Id, int PCL_PSE_Id, int PCL_Order, int PCL_Width, bool visible)
        {
            // The arguments are listed as name/value pairs, so their position in the array differs
            // from the method's parameter order.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pse_save_column", new object[] {
                "OFF_Id", OFF_Id, "PCL_Id", PCL_Id, "PCL_PCT_Id", PCL_PCT_Id,
                "PCL_PSE_Id", PCL_PSE_Id, "PCL_Order", PCL_Order, "PCL_Width", PCL_Width
            }));
        }

        public DataSet GetSettingOld(int OFF_Id, int PSE_Id)
        {
            return ExecuteDataSet("k2_pos_get_settings", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }

        #endregion
    }
}
