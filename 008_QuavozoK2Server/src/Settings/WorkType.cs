/*
 * Reads and writes work types through k2_wot_* stored procedures, and each call is scoped by
 * OFF_Id. Search and GetSingle map DataSet rows to WorkType models. Save sends the name, the
 * description and the WOT_InWork flag, then keeps the returned id. The remaining methods forward
 * their arguments to one procedure each.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings
{
    public class WorkType : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Creates an in-memory work type that holds only OFF_Id; no procedure runs.
        /// </summary>
        public Quavozo.K2.Model.WorkType GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.WorkType mod = new Quavozo.K2.Model.WorkType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// The procedure's DataSet is not read, and a new empty list is always returned.
        /// </summary>
        public List<Quavozo.K2.Model.WorkType> SetDefault(int OFF_Id, int WOT_Id)
        {
            DataSet ds = ExecuteDataSet("k2_wot_set_default",
                                "OFF_Id", OFF_Id,
                                "WOT_Id", WOT_Id);

            return new List<Quavozo.K2.Model.WorkType>();
        }

        public bool SetActive(int OFF_Id, int WOT_Id, bool WOT_Active)
        {
            return ExecuteNonQuery("k2_wot_set_active",
                                 "OFF_Id", OFF_Id,
                                 "WOT_Id", WOT_Id,
                                 "WOT_Active", WOT_Active);
        }

        /// <summary>
        /// Returns true only for a checked result of 0; a result of 1, for example, gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int WOT_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_wot_check_delete",
                                "OFF_Id", OFF_Id,
                                "WOT_Id", WOT_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int WOT_Id)
        {
            return ExecuteNonQuery("k2_wot_delete",
                                "OFF_Id", OFF_Id,
                                "WOT_Id", WOT_Id);

        }

        /// <summary>
        /// Moves one work type a step in the stored order, with Up choosing the direction.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int WOT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_wot_change_order",
                                "OFF_Id", OFF_Id,
                                "WOT_Id", WOT_Id,
                                "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_wot_change_order_alpha",
                                "OFF_Id", OFF_Id,
                                "Falling", falling);
        }

        public List<Quavozo.K2.Model.WorkType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_wot_get_all",
                                "OFF_Id", OFF_Id,
                                "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        /// <summary>
        /// Builds one search-form model per row of table 0, in row order; an empty table gives an
        /// empty list.
        /// </summary>
        private List<Quavozo.K2.Model.WorkType> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.WorkType> list = new List<Quavozo.K2.Model.WorkType>();

            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.WorkType mod = new Quavozo.K2.Model.WorkType();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }

            return list;
        }

        public Quavozo.K2.Model.WorkType GetSingle(int OFF_Id, int WOT_Id)
        {
            DataSet ds = ExecuteDataSet(
                                "k2_wot_get_single",
                                "OFF_Id", OFF_Id,
                                "WOT_Id", WOT_Id);

            Quavozo.K2.Model.WorkType mod = new Quavozo.K2.Model.WorkType();

            // Id 0 skips the result and returns a model with only OFF_Id. For any other id, an
            // empty table 0 makes Rows[0] throw.
            if (WOT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public void Save(Quavozo.K2.Model.WorkType mod)
        {
            // The returned id is cast directly to int and written back, which turns a new work
            // type with id 0 into a stored one. A null or non-int result throws.
            mod.WOT_Id = (int)ExecuteScalar("k2_wot_save",
                                "OFF_Id", mod.OFF_Id,
                                "WOT_Id", mod.WOT_Id,
                                "WOT_Name", mod.WOT_Name,
                                "WOT_Descr", mod.WOT_Descr,
                                "WOT_InWork", mod.WOT_InWork);
        }
    }
}
