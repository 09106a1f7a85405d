/*
 * Runs one k2_acc_* stored procedure per account editor operation through the inherited
 * DatabaseAccess helpers, and passes OFF_Id to every call. Result rows become
 * Quavozo.K2.Model.Account objects: list rows through LoadAsSearchResult, a single record through
 * Load. CheckDelete and NameBusy only report counts, and neither Delete nor Save calls them.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class Account : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved model in memory without touching the database; only OFF_Id is set.
        /// </summary>
        public Quavozo.K2.Model.Account GetNew(int OFF_Id)
        {
            var result = new Quavozo.K2.Model.Account();
            result.OFF_Id = OFF_Id;
            return result;
        }

        public List<Quavozo.K2.Model.Account> SetDefault(int OFF_Id, int ACC_Id)
        {
            DataSet ds = ExecuteDataSet("k2_acc_set_default", "OFF_Id", OFF_Id, "ACC_Id", ACC_Id);
            return new List<Quavozo.K2.Model.Account>();
        }

        public bool SetActive(int OFF_Id, int ACC_Id, bool ACC_Active)
        {
            return ExecuteNonQuery("k2_acc_set_active", "OFF_Id", OFF_Id, "ACC_Id", ACC_Id, "ACC_Active", ACC_Active);
        }

        /// <summary>
        /// The scalar goes through Util.CheckForNullInteger, and the account counts as deletable
        /// only when that gives exactly 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ACC_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_acc_check_delete", "OFF_Id", OFF_Id, "ACC_Id", ACC_Id)) ==
                   0;
        }

        public bool Delete(int OFF_Id, int ACC_Id)
        {
            return ExecuteNonQuery("k2_acc_delete", "OFF_Id", OFF_Id, "ACC_Id", ACC_Id);
        }

        public bool ChangeOrder(int OFF_Id, int ACC_Id, bool Up)
        {
            return ExecuteNonQuery("k2_acc_change_order", "OFF_Id", OFF_Id, "ACC_Id", ACC_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_acc_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Quavozo.K2.Model.Account> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_acc_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.Account> FillModelList(DataSet ds)
        {
            var result = new List<Quavozo.K2.Model.Account>();
            // Only the first table is read; an empty table gives an empty list, not null.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var entry = new Quavozo.K2.Model.Account();
                entry.LoadAsSearchResult(row);
                result.Add(entry);
            }
            return result;
        }

        public Quavozo.K2.Model.Account GetSingle(int OFF_Id, int ACC_Id)
        {
            DataSet ds = ExecuteDataSet("k2_acc_get_single", "OFF_Id", OFF_Id, "ACC_Id", ACC_Id);
            var result = new Quavozo.K2.Model.Account();
            // An ACC_Id of 0 returns a blank model with only OFF_Id set, and the procedure's
            // result is ignored. Any other id loads the first row of the first table, and an empty
            // table throws.
            if (ACC_Id == 0)
            {
                result.OFF_Id = OFF_Id;
            }
            else
            {
                result.Load(ds.Tables[0].Rows[0]);
            }
            return result;
        }

        public void Save(Quavozo.K2.Model.Account mod)
        {
            // The scalar is unboxed straight to int, so the procedure must return a non-null
            // integer; it replaces mod.ACC_Id, so a model from GetNew carries its new id after
            // this call.
            mod.ACC_Id = (int)ExecuteScalar("k2_acc_save",
                                          "OFF_Id", mod.OFF_Id,
                                          "ACC_Id", mod.ACC_Id,
                                          "ACC_Name", mod.ACC_Name,
                                          "ACC_Descr", mod.ACC_Descr);
        }

        public bool NameBusy(int OFF_Id, int ACC_Id, string ACC_Name)
        {
            // True when the count, after Util.CheckForNullInteger, is above 0, meaning at least
            // one match was reported.
            return Util.CheckForNullInteger(ExecuteScalar("k2_acc_count_names",
                                          "OFF_Id", OFF_Id,
                                          "ACC_Id", ACC_Id,
                                          "ACC_Name", ACC_Name)) > 0;
        }

        public DataSet GetAllForExcelExport(int OFF_Id)
        {
            return ExecuteDataSet("k2_acc_get_all_for_excel_export",
                                    "OFF_Id", OFF_Id);
        }

       
    }
}
