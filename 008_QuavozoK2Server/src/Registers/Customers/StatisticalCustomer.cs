/*
 * Data access for customer statistical groups, returned as
 * Quavozo.K2.Model.CustomerStatisticalGroup objects. Each method calls one k2_csg_ stored
 * procedure through the inherited DatabaseAccess helpers with OFF_Id first. It either returns the
 * procedure's flag or scalar directly, or fills models from its first table. There are two
 * single-row readers: GetSingle loads a row with Load, while GetSingleForSearchResult loads a row
 * from a different procedure with LoadAsSearchResult, matching the shape Search produces. Save
 * stores the returned key on the model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Registers.Customers
{
    public class StatisticalCustomer : DatabaseAccess, IEditorDataAccess
    {

        #region Get

        /// <summary>
        /// Only builds an in-memory model with the office id; nothing reaches the database until
        /// Save.
        /// </summary>
        public Quavozo.K2.Model.CustomerStatisticalGroup GetNew(int OFF_Id)
        {
            K2.Model.CustomerStatisticalGroup mod = new Quavozo.K2.Model.CustomerStatisticalGroup();
            mod.OFF_Id = OFF_Id;
            return mod;
        }


        public List<Quavozo.K2.Model.CustomerStatisticalGroup> SetDefault(int OFF_Id, int CSG_Id)
        {
            DataSet set = ExecuteDataSet("k2_csg_set_default", "OFF_Id", OFF_Id, "CSG_Id", CSG_Id);
            return new List<K2.Model.CustomerStatisticalGroup>();
        }


        public bool SetActive(int OFF_Id, int CSG_Id, bool CSG_Active)
        {
            return ExecuteNonQuery("k2_csg_set_active",
                                    "OFF_Id", OFF_Id,
                                    "CSG_Id", CSG_Id,
                                    "CSG_Active", CSG_Active);
        }


        /// <summary>
        /// True only when the converted scalar from k2_csg_check_delete equals 0; Delete runs
        /// k2_csg_delete whether or not this was called.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int CSG_Id)
        {
            object obj = ExecuteScalar("k2_csg_check_delete",
                                    "OFF_Id", OFF_Id,
                                    "CSG_Id", CSG_Id);
            return Quavozo.Utility.Util.CheckForNullInteger(obj) == 0; // Ok med tilhørende poster
        }


        public bool Delete(int OFF_Id, int CSG_Id)
        {
            return ExecuteNonQuery("k2_csg_delete",
                                    "OFF_Id", OFF_Id,
                                    "CSG_Id", CSG_Id);
        }


        /// <summary>
        /// Up sets the direction of a single-step move for this group; ChangeOrderAlpha reorders
        /// all groups of the office at once, passing Falling through.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int CSG_Id, bool Up)
        {
            return ExecuteNonQuery("k2_csg_change_order",
                                    "OFF_Id", OFF_Id,
                                    "CSG_Id", CSG_Id,
                                    "Up", Up);
        }


        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_csg_change_order_alpha",
                                        "OFF_Id", OFF_Id,
                                        "Falling", falling);
        }


        /// <summary>
        /// activeOnly reaches k2_csg_get_all unchanged, and FillModelList keeps the returned row
        /// order.
        /// </summary>
        public List<Quavozo.K2.Model.CustomerStatisticalGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_csg_get_all",
                                                "OFF_Id", OFF_Id,
                                                "activeOnly", activeOnly);

            return this.FillModelList(ds);
        }

        #region Internal

        /// <summary>
        /// Fill modellist from dataset
        /// </summary>
        private List<Quavozo.K2.Model.CustomerStatisticalGroup> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.CustomerStatisticalGroup> mods = new List<K2.Model.CustomerStatisticalGroup>();
            // Only the first table is read, so an empty table produces an empty list; rows go
            // through LoadAsSearchResult.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                K2.Model.CustomerStatisticalGroup mod = new Quavozo.K2.Model.CustomerStatisticalGroup();
                mod.LoadAsSearchResult(r);
                mods.Add(mod);
            }
            return mods;
        }

        #endregion


        public Quavozo.K2.Model.CustomerStatisticalGroup GetSingle(int OFF_Id, int CSG_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_csg_get_single",
                                                "OFF_Id", OFF_Id,
                                                "CSG_Id", CSG_Id);

            Quavozo.K2.Model.CustomerStatisticalGroup mod = new K2.Model.CustomerStatisticalGroup();
            // With id 0 a blank model carrying only OFF_Id is returned, even though the procedure
            // has run. Otherwise the first row is loaded, and an empty table makes Rows[0] throw
            // IndexOutOfRangeException.
            if (CSG_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        /// <summary>
        /// Standard method used also in editorhandler, used for searching after selecting
        /// from a descrybox
        /// </summary>
        public Quavozo.K2.Model.CustomerStatisticalGroup GetSingleForSearchResult(int OFF_Id, int CSG_Id)
        {
            // Uses k2_csg_get_all_single rather than k2_csg_get_single, so the result matches the
            // rows Search loads.
            DataSet ds = this.ExecuteDataSet("k2_csg_get_all_single",
                                                "OFF_Id", OFF_Id,
                                                "CSG_Id", CSG_Id);

            Quavozo.K2.Model.CustomerStatisticalGroup mod = new K2.Model.CustomerStatisticalGroup();
            // Same id 0 rule as GetSingle, but a found row is loaded with LoadAsSearchResult, so
            // the model matches an entry from Search; a missing row throws at Rows[0].
            if (CSG_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.LoadAsSearchResult(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        #endregion


        #region Save

        public void Save(Quavozo.K2.Model.CustomerStatisticalGroup mod)
        {
            // Unboxing the scalar straight to int means a null return throws
            // NullReferenceException; the returned id is written into mod.CSG_Id.
            mod.CSG_Id = (int)ExecuteScalar("k2_csg_save",
                "OFF_Id", mod.OFF_Id,
                "CSG_Id", mod.CSG_Id,
                "CSG_Descr", mod.CSG_Descr,
                "CSG_Name", mod.CSG_Name);

        }

        #endregion
    }
}
