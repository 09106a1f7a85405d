/*
 * Manages zone direction codes for one OFF_Id through the k2_zdc_* stored procedures, and returns
 * Model.ZoneDirectionCode objects from its reads. GetNew, or GetSingle with an id of 0, yields an
 * unsaved model. Save writes the model and stores the returned id back on it. Search lists codes
 * and passes activeOnly on to the database. CheckDelete reports whether k2_zdc_check_delete
 * returns 0 and is separate from Delete. Activation and ordering are changed by procedures that
 * take only ids and flags.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Settings
{
    public class ZoneDirectionCode : DatabaseAccess, IEditorDataAccess
    {

        #region interface

        public Model.ZoneDirectionCode GetNew(int OFF_Id)
        {
            Model.ZoneDirectionCode mod = new Model.ZoneDirectionCode()
            {
                OFF_Id = OFF_Id
            };
            return mod;
        }

        public void Save(Model.ZoneDirectionCode mod)
        {
            // k2_zdc_save must return a non-null int scalar. Otherwise the cast throws, and
            // mod.ZDC_Id keeps its previous value.
            mod.ZDC_Id = (int) ExecuteScalar("k2_zdc_save",
                "OFF_Id", mod.OFF_Id,
                "ZDC_Id", mod.ZDC_Id,
                "ZDC_Code", mod.ZDC_Code,
                "ZDC_Name", mod.ZDC_Name);
        }
        #endregion interface


        public List<Model.ZoneDirectionCode> SetDefault(int OFF_Id, int ZDC_Id)
        {
            DataSet ds = ExecuteDataSet("k2_zdc_set_default",
                "OFF_Id", OFF_Id,
                "ZDC_Id", ZDC_Id);
            return new List<Model.ZoneDirectionCode>();
        }

        public bool SetActive(int OFF_Id, int ZDC_Id, bool ZDC_Active)
        {
            return ExecuteNonQuery("k2_zdc_set_active",
                "OFF_Id", OFF_Id,
                "ZDC_Id", ZDC_Id,
                "ZDC_Active", ZDC_Active);
        }

        /// <summary>
        /// Returns true only when the scalar, after Util.CheckForNullInteger, equals 0. Any other
        /// count returns false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ZDC_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_zdc_check_delete",
                        "OFF_Id", OFF_Id,
                        "ZDC_Id", ZDC_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int ZDC_Id)
        {
            return ExecuteNonQuery("k2_zdc_delete",
                        "OFF_Id", OFF_Id,
                        "ZDC_Id", ZDC_Id);
        }

        /// <summary>
        /// Up is passed as the direction flag to k2_zdc_change_order, and the position change
        /// itself happens inside the procedure.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int ZDC_Id, bool Up)
        {
            return ExecuteNonQuery("k2_zdc_change_order",
                    "OFF_Id", OFF_Id,
                    "ZDC_Id", ZDC_Id,
                    "Up", Up);
        }

        /// <summary>
        /// No item id is passed, so the call acts on all codes for OFF_Id at once. The falling flag
        /// is sent as the Falling parameter.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_zdc_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling);
        }

        #region search

        public List<Model.ZoneDirectionCode> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_zdc_get_all",
                    "OFF_Id", OFF_Id,
                    "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Maps each row of the first table through LoadAsSearchResult, keeping row order. An empty
        /// table gives an empty list.
        /// </summary>
        private List<Model.ZoneDirectionCode> FillModelList(DataSet ds)
        {
            List<Model.ZoneDirectionCode> list = new List<Model.ZoneDirectionCode>();
            foreach (DataRow Row in ds.Tables[0].Rows)
            {
                Model.ZoneDirectionCode mod = new Model.ZoneDirectionCode();
                mod.LoadAsSearchResult(Row);
                list.Add(mod);
            }
            return list;
        }
        #endregion search

        #region load

        public Model.ZoneDirectionCode GetSingle(int OFF_Id, int ZDC_Id)
        {
            DataSet ds = ExecuteDataSet("k2_zdc_get_single",
                        "OFF_Id", OFF_Id,
                        "ZDC_Id", ZDC_Id);
            Model.ZoneDirectionCode mod = new Model.ZoneDirectionCode();
            // A ZDC_Id of 0 ignores the query result and returns a model with only OFF_Id set, as
            // GetNew does. Any other id reads the first row, so an unknown id throws
            // IndexOutOfRangeException.
            if (ZDC_Id==0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }
        #endregion load
    }
}
