/*
 * Reads and saves ServiceTimeGroup models keyed by OFF_Id and STG_Id, through stored procedures of
 * the DatabaseAccess base called with alternating name/value parameter arrays. Search loads
 * search-result models from the first result table. GetSingle goes through LoadDataSet, which
 * never returns an empty list, so GetSingle can take element 0. Save writes STG_Name and stores
 * the returned id on the model.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// Inside this class the bare name ServiceTimeGroup means the class itself, which is why the
    /// model type is written Model.ServiceTimeGroup throughout.
    /// </summary>
    public class ServiceTimeGroup : DatabaseAccess, IEditorDataAccess
    {
        public Model.ServiceTimeGroup GetNew(int OFF_Id)
        {
            return new Model.ServiceTimeGroup { OFF_Id = OFF_Id };
        }
        public bool SetActive(int OFF_Id, int STG_Id, bool STG_Active)
        {
            var result = ExecuteNonQuery("k2_stg_set_active", new object[] { "OFF_Id", OFF_Id, "STG_Id", STG_Id, "STG_Active", STG_Active });

            return result;
        }
        public bool CheckDelete(int OFF_Id, int STG_Id)
        {
            // Deletion is allowed only when the converted scalar equals 0.
            var result = Util.CheckForNullInteger(ExecuteScalar("k2_stg_check_delete", new object[] { "OFF_Id", OFF_Id, "STG_Id", STG_Id }));
            return result == 0;
        }
        public bool Delete(int OFF_Id, int STG_Id)
        {
            var result = ExecuteNonQuery("k2_stg_delete", new object[] { "OFF_Id", OFF_Id, "STG_Id", STG_Id });
            
            return result;
        }
        public bool ChangeOrder(int OFF_Id, int STG_Id, bool Up)
        {
            var result = ExecuteNonQuery("k2_stg_change_order", new object[] { "OFF_Id", OFF_Id, "STG_Id", STG_Id, "Up", Up });

            return result;
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            var result = ExecuteNonQuery("k2_stg_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });

            return result;
        }
        public List<Model.ServiceTimeGroup> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_stg_get_all", new object[] { "OFF_Id", OFF_Id, "ActiveOnly", activeOnly });

            return FillModelList(ds);
        }
        private List<Model.ServiceTimeGroup> FillModelList(System.Data.DataSet ds)
        {
            var mods = new List<Model.ServiceTimeGroup>();

            foreach(System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var mod = new Model.ServiceTimeGroup();

                mod.LoadAsSearchResult(row);

                mods.Add(mod);
            }

            return mods;
        }
        public Model.ServiceTimeGroup GetSingle(int OFF_Id,int STG_Id)
        {
            var ds = ExecuteDataSet("k2_stg_get_single", new object[] { "OFF_Id", OFF_Id, "STG_Id", STG_Id });

            // Indexing [0] cannot fail, since LoadDataSet never returns an empty list; if the
            // procedure returns several rows, only the first is used.
            return LoadDataSet(OFF_Id, ds)[0];
        }
        private List<Model.ServiceTimeGroup> LoadDataSet(int OFF_Id, System.Data.DataSet ds)
        {
            var STGs = new List<Model.ServiceTimeGroup>();
            var tree = new Dictionary<Int32, Model.ServiceTimeGroup>();

            // When the procedure returns no row, the result is one blank model carrying only
            // OFF_Id, so the caller gets an empty record instead of an exception.
            if(ds.Tables[0].Rows.Count == 0)
            {
                STGs.Add(new Model.ServiceTimeGroup { OFF_Id = OFF_Id });
                tree.Add(0, STGs[0]);

                return STGs;
            }
            foreach(System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var STG = new Model.ServiceTimeGroup();

                STG.Load(row);

                STGs.Add(STG);
                tree.Add(STG.STG_Id, STG);
            }

            return STGs;
        }
        public void Save(Model.ServiceTimeGroup mod)
        {
            // Unboxes the scalar to Int32, so a new group saved with STG_Id 0 gets its new id
            // here; a result that is not an int throws.
            mod.STG_Id = (Int32)ExecuteScalar("k2_stg_save", new object[] { "OFF_Id", mod.OFF_Id, "STG_Id", mod.STG_Id, "STG_Name", mod.STG_Name });
        }
    }
}
