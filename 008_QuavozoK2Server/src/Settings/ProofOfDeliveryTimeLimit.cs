/*
 * Reads and writes proof-of-delivery time limits through k2_ptl_* stored procedures, and each call
 * is scoped by OFF_Id. Search and the two single-record getters convert DataSet rows into
 * PodTimeLimit models. The other methods forward their arguments to one procedure each and return
 * its result. Save sends the name, the description and the two minute limits, then writes the id
 * it gets back into the model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings
{
    public class ProofOfDeliveryTimeLimit : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Creates an in-memory time limit that holds only OFF_Id; no procedure runs.
        /// </summary>
        public Quavozo.K2.Model.PodTimeLimit GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.PodTimeLimit mod = new Quavozo.K2.Model.PodTimeLimit();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// The DataSet from k2_ptl_set_default is not read, and the result is always a new empty
        /// list.
        /// </summary>
        public List<Quavozo.K2.Model.PodType> SetDefault(int OFF_Id, int PTL_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ptl_set_default",
                                "OFF_Id", OFF_Id,
                                "PTL_Id", PTL_Id);

            return new List<Quavozo.K2.Model.PodType>();
        }

        public bool SetActive(int OFF_Id, int PTL_Id, bool PTL_Active)
        {
            return ExecuteNonQuery("k2_ptl_set_active",
                                 "OFF_Id", OFF_Id,
                                 "PTL_Id", PTL_Id,
                                 "PTL_Active", PTL_Active);
        }

        /// <summary>
        /// Returns true only when the checked scalar is 0; any other value, such as 1, gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PTL_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ptl_check_delete",
                                "OFF_Id", OFF_Id,
                                "PTL_Id", PTL_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int PTL_Id)
        {
            return ExecuteNonQuery("k2_ptl_delete",
                                "OFF_Id", OFF_Id,
                                "PTL_Id", PTL_Id);

        }

        public bool ChangeOrder(int OFF_Id, int PTL_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ptl_change_order",
                                "OFF_Id", OFF_Id,
                                "PTL_Id", PTL_Id,
                                "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_ptl_change_order_alpha",
                                "OFF_Id", OFF_Id,
                                "Falling", falling);
        }

        /// <summary>
        /// Unlike the order check search, this search has no type filter; only activeOnly is passed
        /// on.
        /// </summary>
        public List<Quavozo.K2.Model.PodTimeLimit> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_ptl_get_all",
                                "OFF_Id", OFF_Id,
                                "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        /// <summary>
        /// Creates one model per row of table 0, in row order. When there are no rows, the result
        /// is an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.PodTimeLimit> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.PodTimeLimit> list = new List<Quavozo.K2.Model.PodTimeLimit>();

            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.PodTimeLimit mod = new Quavozo.K2.Model.PodTimeLimit();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }

            return list;
        }

        /// <summary>
        /// For id 0, returns a new model holding just OFF_Id without reading the result. For any
        /// other id, table 0 must contain a row or Rows[0] throws.
        /// </summary>
        public Quavozo.K2.Model.PodTimeLimit GetSingle(int OFF_Id, int PTL_Id)
        {
            DataSet ds = ExecuteDataSet(
                                "k2_ptl_get_single",
                                "OFF_Id", OFF_Id,
                                "PTL_Id", PTL_Id);

            Quavozo.K2.Model.PodTimeLimit mod = new Quavozo.K2.Model.PodTimeLimit();

            if (PTL_Id == 0)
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
        /// Single PodTimeLimit with all properties filled from view
        /// </summary>
        public Quavozo.K2.Model.PodTimeLimit GetSingleForSearchResult(int OFF_Id, int PTL_Id)
        {
            // Reads a different result and fills the model the same way Search fills each list
            // entry, so this single record has the same fields as a search row. Id 0 is handled as
            // in GetSingle.
            DataSet ds = ExecuteDataSet(
                                "k2_ptl_get_all_single",
                                 "OFF_Id", OFF_Id,
                                 "PTL_Id", PTL_Id);

            Quavozo.K2.Model.PodTimeLimit mod = new Quavozo.K2.Model.PodTimeLimit();

            if (PTL_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.LoadAsSearchResult(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public void Save(Quavozo.K2.Model.PodTimeLimit mod)
        {
            // The id comes back through a direct cast, so the procedure must return an int. A new
            // limit sent with id 0 gets its stored id written into the model.
            mod.PTL_Id = (int)ExecuteScalar("k2_ptl_save",
                                "OFF_Id", mod.OFF_Id,
                                "PTL_Id", mod.PTL_Id,
                                "PTL_Name", mod.PTL_Name,
                                "PTL_Descr", mod.PTL_Descr,
                                "PTL_MinutesAfterCompletion", mod.PTL_MinutesAfterCompletion,
                                "PTL_MinutesAfterOrdering", mod.PTL_MinutesAfterOrdering);
        }
    }
}
