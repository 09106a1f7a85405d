/*
 * Gives supplier bill intervals their k2_sii_* stored procedure calls, and every call is scoped by
 * OFF_Id. The Edit region turns results into SupplierBillInterval models, with id 0 meaning a new
 * blank model. The remaining members return raw DataSets, ids or flags over the same procedures.
 * As a result, GetSingle and GetSingleDs share one procedure, as do Save and SaveDs, and Search
 * and GetAll.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
    public class SupplierBillInterval : DatabaseAccess, IEditorDataAccess
    {
        #region Edit (partially)

        public Quavozo.K2.Model.SupplierBillInterval GetSingle(int OFF_Id, int SII_Id)
        {
            var ds = ExecuteDataSet("k2_sii_get_single", "OFF_Id", OFF_Id, "SII_Id", SII_Id);
            var mod = new Quavozo.K2.Model.SupplierBillInterval();
            // Id 0 gives a model with only OFF_Id set, even though the query still runs. Any other
            // id needs a row in the first table, or Rows[0] throws.
            if (SII_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public List<Quavozo.K2.Model.SupplierBillInterval> Search(int OFF_Id, bool ActiveOnly)
        {
            var ds = ExecuteDataSet("k2_sii_get_all", "OFF_Id", OFF_Id, "ActiveOnly", ActiveOnly);
            return FillModelList(ds);
        }

        public Quavozo.K2.Model.SupplierBillInterval GetNew(int OFF_Id)
        {
            var mod = new Quavozo.K2.Model.SupplierBillInterval();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Only the first table is read. Rows are loaded with Load, not LoadAsSearchResult as in
        /// the other search lists here. An empty table gives an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.SupplierBillInterval> FillModelList(DataSet ds)
        {
            var ret = new List<Quavozo.K2.Model.SupplierBillInterval>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var model = new Quavozo.K2.Model.SupplierBillInterval();
                model.Load(dr);
                ret.Add(model);
            }
            return ret;
        }

        /// <summary>
        /// The returned id is written into mod.SII_Id, which gives a new model its id. The direct
        /// cast throws if no int comes back, whereas SaveDs goes through CheckForNullInteger.
        /// </summary>
        public void Save(Quavozo.K2.Model.SupplierBillInterval mod)
        {
            mod.SII_Id = (int)ExecuteScalar("k2_sii_save",
                "OFF_Id", mod.OFF_Id, "SII_Id", mod.SII_Id, "SII_Name", mod.SII_Name,
                "SII_Code", mod.SII_Code, "SII_Descr", mod.SII_Descr);
        }

        #endregion Edit (partially)

        public DataSet GetSingleDs(int OFF_Id, int SII_Id)
        {
            return ExecuteDataSet("k2_sii_get_single", "OFF_Id", OFF_Id, "SII_Id", SII_Id);
        }

        public int SaveDs(int OFF_Id, int SII_Id, string SII_Name, string SII_Code, string SII_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_sii_save",
                "OFF_Id", OFF_Id, "SII_Id", SII_Id, "SII_Name", SII_Name,
                "SII_Code", SII_Code, "SII_Descr", SII_Descr));
        }

        /// <summary>
        /// True only when the check procedure returns 0. Delete does not call this check itself.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SII_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_sii_check_delete",
                "OFF_Id", OFF_Id, "SII_Id", SII_Id)) == 0 ? true : false);
        }

        public bool Delete(int OFF_Id, int SII_Id)
        {
            return ExecuteNonQuery("k2_sii_delete", "OFF_Id", OFF_Id, "SII_Id", SII_Id);
        }

        public bool SetActive(int OFF_Id, int SII_Id, bool SII_Active)
        {
            return ExecuteNonQuery("k2_sii_set_active",
                "OFF_Id", OFF_Id, "SII_Id", SII_Id, "SII_Active", SII_Active);
        }

        public bool SetDefault(int OFF_Id, int SII_Id)
        {
            return ExecuteNonQuery("k2_sii_set_default", "OFF_Id", OFF_Id, "SII_Id", SII_Id);
        }

        public bool ChangeOrder(int OFF_Id, int SII_Id, bool Up)
        {
            return ExecuteNonQuery("k2_sii_change_order",
                "OFF_Id", OFF_Id, "SII_Id", SII_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_sii_change_order_alpha",
                "OFF_Id", OFF_Id, "Falling", falling);
        }

        /// <summary>
        /// Runs the same procedure as Search but returns the raw DataSet instead of models.
        /// </summary>
        public DataSet GetAll(int OFF_Id, bool ActiveOnly)
        {
            return ExecuteDataSet("k2_sii_get_all", "OFF_Id", OFF_Id, "ActiveOnly", ActiveOnly);
        }

        public DataSet GetAllSingle(int OFF_Id, int SII_Id)
        {
            return ExecuteDataSet("k2_sii_get_all_single", "OFF_Id", OFF_Id, "SII_Id", SII_Id);
        }
    }
}
