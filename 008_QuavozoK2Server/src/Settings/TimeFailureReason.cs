/*
 * Reads and saves TimeFailureReason models, passing OFF_Id and TFR_Id as alternating name/value
 * parameter arrays to stored procedures of the DatabaseAccess base. Search builds a search-result
 * model from each row of the first result table. GetSingle relies on LoadDataSet, which turns an
 * empty result into a single blank model, so the first element always exists. Save writes the
 * name, the description and the two flags, then stores the id the procedure returns.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Settings
{
    public class TimeFailureReason : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Written as Model.TimeFailureReason because inside this class the simple name refers to
        /// the class itself.
        /// </summary>
        public Model.TimeFailureReason GetNew(int OFF_Id)
        {
            return new Model.TimeFailureReason { OFF_Id = OFF_Id };
        }
        public List<Model.TimeFailureReason> SetDefault(int OFF_Id, int TFR_Id)
        {
            var ds = ExecuteDataSet("k2_tfr_set_default", new object[] { "OFF_Id", OFF_Id, "TFR_Id", TFR_Id });
            return new List<Model.TimeFailureReason>();
        }
        public bool SetActive(int OFF_Id, int TFR_Id, bool TFR_Active)
        {
            var result = ExecuteNonQuery("k2_tfr_set_active", new object[] { "OFF_Id", OFF_Id, "TFR_Id", TFR_Id, "TFR_Active", TFR_Active });

            return result;
        }
        public bool CheckDelete(int OFF_Id, int TFR_Id)
        {
            // Only a converted scalar of 0 permits deletion; any other value returns false.
            var result = Util.CheckForNullInteger(ExecuteScalar("k2_tfr_check_delete", new object[] { "OFF_Id", OFF_Id, "TFR_Id", TFR_Id }));
            return result == 0;
        }
        public bool Delete(int OFF_Id, int TFR_Id)
        {
            var result = ExecuteNonQuery("k2_tfr_delete", new object[] { "OFF_Id", OFF_Id, "TFR_Id", TFR_Id });

            return result;
        }
        public bool ChangeOrder(int OFF_Id, int TFR_Id, bool Up)
        {
            // Up is handed to the procedure unchanged; the reordering happens in the database.
            var result = ExecuteNonQuery("k2_tfr_change_order", new object[] { "OFF_Id", OFF_Id, "TFR_Id", TFR_Id, "Up", Up });

            return result;
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            var result = ExecuteNonQuery("k2_tfr_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });

            return result;
        }
        public List<Model.TimeFailureReason> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_tfr_get_all", new object[] { "OFF_Id", OFF_Id, "ActiveOnly", activeOnly });

            return FillModelList(ds);
        }
        private List<Model.TimeFailureReason> FillModelList(System.Data.DataSet ds)
        {
            var mods = new List<Model.TimeFailureReason>();

            foreach(System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var mod = new Model.TimeFailureReason();

                mod.LoadAsSearchResult(row);

                mods.Add(mod);
            }

            return mods;
        }
        public Model.TimeFailureReason GetSingle(int OFF_Id,int TFR_Id)
        {
            var ds = ExecuteDataSet("k2_tfr_get_single", new object[] { "OFF_Id", OFF_Id, "TFR_Id", TFR_Id });

            // Element 0 always exists because LoadDataSet never returns an empty list; any rows
            // after the first are loaded but not returned.
            return LoadDataSet(OFF_Id, ds)[0];
        }
        private List<Model.TimeFailureReason> LoadDataSet(int OFF_Id, System.Data.DataSet ds)
        {
            var TFRs = new List<Model.TimeFailureReason>();
            var tree = new Dictionary<Int32, Model.TimeFailureReason>();

            // When the procedure returns nothing, the result is one blank model with only OFF_Id
            // set.
            if(ds.Tables[0].Rows.Count == 0)
            {
                TFRs.Add(new Model.TimeFailureReason { OFF_Id = OFF_Id });
                tree.Add(0, TFRs[0]);

                return TFRs;
            }
            foreach(System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var TFR = new Model.TimeFailureReason();

                TFR.Load(row);

                TFRs.Add(TFR);
                tree.Add(TFR.TFR_Id, TFR);
            }

            return TFRs;
        }
        public void Save(Model.TimeFailureReason mod)
        {
            // The scalar must be a boxed int; a new reason saved with TFR_Id 0 receives its new id
            // through this assignment.
            mod.TFR_Id = (Int32)ExecuteScalar("k2_tfr_save", new object[] { "OFF_Id", mod.OFF_Id, "TFR_Id", mod.TFR_Id, "TFR_Name", mod.TFR_Name, "TFR_Descr", mod.TFR_Descr, "TFR_AcceptableTimeFailure", mod.TFR_AcceptableTimeFailure, "TFR_AvailableInMobileDevice", mod.TFR_AvailableInMobileDevice });
        }
    }
}
