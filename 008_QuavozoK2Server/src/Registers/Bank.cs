/*
 * Gives the bank register its data access: every public method except GetNew calls a named stored
 * procedure through the inherited DatabaseAccess helpers, always passing OFF_Id. Reads turn
 * DataSet rows into Model.Bank objects, either as search results or as one fully loaded record.
 * Save writes a model back and keeps the id the procedure returns.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Registers
{
    public class Bank : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved bank with no database call; only OFF_Id is set, and the other fields
        /// keep the model's defaults.
        /// </summary>
        public Model.Bank GetNew(int OFF_Id)
        {
            Model.Bank mod = new Model.Bank();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.Bank> SetDefault(int OFF_Id, int BAN_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ban_set_default",
                "OFF_Id", OFF_Id,
                "BAN_Id", BAN_Id);

            return new List<Model.Bank>();
        }

        public bool SetActive(int OFF_Id, int BAN_Id, bool BAN_Active)
        {
            return ExecuteNonQuery("k2_ban_set_active",
                 "OFF_Id", OFF_Id,
                 "BAN_Id", BAN_Id,
                 "BAN_Active", BAN_Active);
        }

        public bool CheckDelete(int OFF_Id, int BAN_Id)
        {
            // Deletion is allowed only when the scalar, after Util.CheckForNullInteger, equals 0;
            // a result of 2, for instance, gives false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ban_check_delete", "OFF_Id", OFF_Id, "BAN_Id", BAN_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int BAN_Id)
        {
            return ExecuteNonQuery("k2_ban_delete", "OFF_Id", OFF_Id, "BAN_Id", BAN_Id);
        }

        public bool ChangeOrder(int OFF_Id, int BAN_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ban_change_order",
                "OFF_Id", OFF_Id,
                "BAN_Id", BAN_Id,
                "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_ban_change_order_alpha",
                "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.Bank> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_ban_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Reads only the first result table, one model per row through LoadAsSearchResult, so an
        /// empty table gives an empty list.
        /// </summary>
        private List<Model.Bank> FillModelList(DataSet ds)
        {
            List<Model.Bank> models = new List<Model.Bank>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.Bank m = new Model.Bank();
                m.LoadAsSearchResult(dr);
                models.Add(m);
            }

            return models;
        }

        public Model.Bank GetSingle(int OFF_Id, int BAN_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ban_get_single", "OFF_Id", OFF_Id, "BAN_Id", BAN_Id);
            Model.Bank mod = new Model.Bank();

            // Id 0 means a new record: the fetched set is not read and only OFF_Id is filled. Any
            // other id needs a row in the first table, or Rows[0] throws.
            if (BAN_Id == 0)
            { mod.OFF_Id = OFF_Id; }
            else
            { mod.Load(ds.Tables[0].Rows[0]); }

            return mod;
        }

        public void Save(Model.Bank mod)
        {
            // Replaces a null clearing code with an empty string before sending, so the procedure
            // never receives null for it.
            if (mod.BAN_ClearingCode == null) mod.BAN_ClearingCode = "";

            // The scalar is unboxed to int and written back, so a later Save sends this id. A null
            // or non-int scalar makes the cast throw.
            mod.BAN_Id = (int)ExecuteScalar("k2_ban_save",
                "OFF_Id", mod.OFF_Id,
                "BAN_Id", mod.BAN_Id,
                "BAN_Descr", mod.BAN_Descr,
                "BAN_Name", mod.BAN_Name,
                "BAN_ClearingCode", mod.BAN_ClearingCode
                );
        }
    }
}
