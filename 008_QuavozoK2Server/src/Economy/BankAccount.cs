/*
 * Data access for bank accounts keyed by OFF_Id and BAA_Id, following the same editor pattern as
 * the other classes here, with one stored procedure per operation. Search and GetSingle read
 * models from result tables. Save writes a model and stores the returned id on it. The other
 * methods mark a default or active account, check and perform deletion, and change the display
 * order.
 */
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Model;
using System.Data;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Economy
{
    public class BankAccount : DatabaseAccess, IEditorDataAccess
    {
        #region default data row methods

        public Model.BankAccount GetNew(int OFF_Id)
        {
            Model.BankAccount mod = new Model.BankAccount();
            mod.OFF_Id = OFF_Id;

            return mod;
        }

        public List<Model.BankAccount> SetDefault(int OFF_Id, int BAA_Id)
        {
            // The DataSet from k2_baa_set_default is never read, and the method always returns a
            // new empty list, whatever the procedure did.
            DataSet ds = this.ExecuteDataSet("k2_baa_set_default",
                new object[4] { "OFF_Id", OFF_Id, "BAA_Id", BAA_Id });
            return new List<Model.BankAccount>();
        }

        public bool SetActive(int OFF_Id, int BAA_Id, bool BAA_Active)
        {
            return this.ExecuteNonQuery("k2_baa_set_active",
                new object[6] { "OFF_Id", OFF_Id, "BAA_Id", BAA_Id, "BAA_Active", BAA_Active });
        }

        public bool CheckDelete(int OFF_Id, int BAA_Id)
        {
            // Deletion is allowed only when the checked scalar equals 0 after
            // Util.CheckForNullInteger.
            return Util.CheckForNullInteger(this.ExecuteScalar
                ("k2_baa_check_delete", new object[4] { "OFF_Id", OFF_Id, "BAA_Id", BAA_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int BAA_Id)
        {
            return this.ExecuteNonQuery("k2_baa_delete",
                new object[4] { "OFF_Id", OFF_Id, "BAA_Id", BAA_Id });
        }
        #endregion // default data row methods

        #region BankAccount
        public bool ChangeOrder(int OFF_Id, int BAA_Id, bool Up)
        {
            // Moves one account a single step, in the direction given by Up.
            return this.ExecuteNonQuery("k2_baa_change_order",
                new object[6] { "OFF_Id", OFF_Id, "BAA_Id", BAA_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Reorders every account of the OFF_Id at once, with the direction sent as Falling.
            return this.ExecuteNonQuery("k2_baa_change_order_alpha",
                new object[4] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        #endregion // BankAccount

        #region Search

        public List<Model.BankAccount> Search(int OFF_Id, bool activeOnly)
        {
            // activeOnly is passed on to the procedure unchanged; the rows it returns are mapped
            // as they come.
            DataSet ds = this.ExecuteDataSet("k2_baa_get_all",
                new object[4] {"OFF_Id", OFF_Id
                , "activeOnly", activeOnly});
            return this.FillModelList(ds);
        }

        private List<Model.BankAccount> FillModelList(DataSet ds)
        {
            List<Model.BankAccount> res = new List<Model.BankAccount>();
            // Only the first result table is used, with one LoadAsSearchResult model per row.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.BankAccount mod = new Model.BankAccount();
                mod.LoadAsSearchResult(dr);

                res.Add(mod);
            }
            return res;
        }

        #endregion // Search

        #region save data

        public Model.BankAccount GetSingle(int OFF_Id, int BAA_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_baa_get_single",
                new object[4] {"OFF_Id", OFF_Id
                , "BAA_Id", BAA_Id});

            Model.BankAccount mod = new Model.BankAccount();
            // For BAA_Id 0 the queried data is ignored and a blank model carrying only OFF_Id is
            // returned. Otherwise the first row of table 0 must exist or Rows[0] throws.
            if (BAA_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            return mod;
        }

        public void Save(Model.BankAccount mod)
        {
            // Six parameters make twelve array entries. The unboxing cast throws on a null or
            // non-int scalar, and the returned value replaces BAA_Id, so a new account receives
            // its id here.
            mod.BAA_Id = (int)this.ExecuteScalar("k2_baa_save"
                , new object[12] {
                     "OFF_Id", mod.OFF_Id
                    ,"BAA_Id", mod.BAA_Id
                    ,"BAA_Descr", mod.BAA_Descr
                    ,"BAA_Name", mod.BAA_Name
                    ,"BAA_ACC_Id", mod.BAA_ACC_Id
                    ,"BAA_OtherCurrency", mod.BAA_OtherCurrency});
        }

        #endregion // save data
    }
}
