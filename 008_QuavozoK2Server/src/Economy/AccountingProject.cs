/*
 * Data access for accounting projects, where each project is addressed by OFF_Id and APR_Id and
 * each operation maps to one stored procedure. GetNew builds an unsaved model without a database
 * call. GetSingle loads one project and Search returns a list. Save writes a model and puts the
 * returned id back on it. The other methods toggle the active flag, check and perform deletion,
 * and reorder rows one step at a time or all at once.
 */
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Economy
{
    public class AccountingProject : DatabaseAccess, IEditorDataAccess
    {
        #region default data row methods

        public Model.AccountingProject GetNew(int OFF_Id)
        {
            Model.AccountingProject mod = new Model.AccountingProject();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public bool SetActive(int OFF_Id, int APR_Id, bool APR_Active)
        {
            return this.ExecuteNonQuery("k2_apr_set_active",
                new object[6] { "OFF_Id", OFF_Id, "APR_Id", APR_Id, "APR_Active", APR_Active });
        }

        public bool CheckDelete(int OFF_Id, int APR_Id)
        {
            // The scalar goes through Util.CheckForNullInteger, and deletion is allowed only when
            // the result equals 0.
            return Util.CheckForNullInteger(this.ExecuteScalar
                ("k2_apr_check_delete", new object[4] { "OFF_Id", OFF_Id, "APR_Id", APR_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int APR_Id)
        {
            return this.ExecuteNonQuery("k2_apr_delete",
                new object[4] { "OFF_Id", OFF_Id, "APR_Id", APR_Id });
        }
        #endregion // default data row methods

        #region Search

        public List<Model.AccountingProject> Search(int OFF_Id, bool activeOnly)
        {
            // activeOnly is only forwarded to k2_apr_get_all; no filtering happens in this method.
            DataSet ds = this.ExecuteDataSet("k2_apr_get_all",
                new object[4] {"OFF_Id", OFF_Id
                , "activeOnly", activeOnly});
            return this.FillModelList(ds);
        }

        private List<Model.AccountingProject> FillModelList(DataSet ds)
        {
            List<Model.AccountingProject> res = new List<Model.AccountingProject>();
            // Each row of the first table becomes a model through LoadAsSearchResult rather than
            // Load.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.AccountingProject mod = new Model.AccountingProject();
                mod.LoadAsSearchResult(dr);

                res.Add(mod);
            }
            return res;
        }

        #endregion // Search

        #region save data

        public Model.AccountingProject GetSingle(int OFF_Id, int APR_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_apr_get_single",
                new object[4] {"OFF_Id", OFF_Id
                , "APR_Id", APR_Id});

            Model.AccountingProject mod = new Model.AccountingProject();
            // The procedure runs even for id 0, but its result is read only for a nonzero id. Id 0
            // yields a blank model that has only OFF_Id set, and a nonzero id with no row throws
            // on Rows[0].
            if (APR_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Model.AccountingProject mod)
        {
            // The scalar is unboxed straight to int, so a null or non-int result throws instead of
            // defaulting. For a new project with APR_Id 0, the returned id replaces that 0 on the
            // model.
            mod.APR_Id = (int)this.ExecuteScalar("k2_apr_save"
                , new object[6] {
                     "OFF_Id", mod.OFF_Id
                    ,"APR_Id", mod.APR_Id
                    ,"APR_Name", mod.APR_Name});
        }

        #endregion // save data
        #region APR

        public bool ChangeOrder(int OFF_Id, int APR_Id, bool Up)
        {
            // Up selects the direction of a single-step move of this one project.
            return this.ExecuteNonQuery("k2_apr_change_order",
                new object[6] { "OFF_Id", OFF_Id, "APR_Id", APR_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Acts on all projects of the OFF_Id in one call, with the direction passed as the
            // parameter Falling.
            return this.ExecuteNonQuery("k2_apr_change_order_alpha",
                new object[4] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        #endregion
    }
}
