/*
 * Reads and writes accounts receivable groups, mostly with one stored procedure call per method,
 * each passed OFF_Id. Search builds search-result models, GetSingle loads one full model, and Save
 * writes the model and puts the returned id back on it.
 */
using Quavozo.K2.Model;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class AccountsReceivableGroup : DatabaseAccess, IEditorDataAccess<K2.Model.AccountsReceivableGroup>
    {
        public K2.Model.AccountsReceivableGroup GetNew(int OFF_Id)
        {
            K2.Model.AccountsReceivableGroup result = new K2.Model.AccountsReceivableGroup();
            result.OFF_Id = OFF_Id;
            return result;
        }


        /// <summary>
        /// The procedure's result set is ignored, so this always returns an empty list.
        /// </summary>
        public List<K2.Model.AccountsReceivableGroup> SetDefault(int OFF_Id, int ARG_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_arg_set_default", "OFF_Id", OFF_Id, "ARG_Id", ARG_Id);
            return new List<K2.Model.AccountsReceivableGroup>();
        }


        public bool SetActive(int OFF_Id, int ARG_Id, bool ARG_Active)
        {
            return this.ExecuteNonQuery("k2_arg_set_active", "OFF_Id", OFF_Id, "ARG_Id", ARG_Id, "ARG_Active", ARG_Active);
        }


        /// <summary>
        /// A group is deletable only when the check result, after Util.CheckForNullInteger, equals
        /// 0. A result of 3, for example, gives false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ARG_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_arg_check_delete", "OFF_Id", OFF_Id, "ARG_Id", ARG_Id)) == 0;
        }


        public bool Delete(int OFF_Id, int ARG_Id)
        {
            return this.ExecuteNonQuery("k2_arg_delete", "OFF_Id", OFF_Id, "ARG_Id", ARG_Id);
        }


        public bool ChangeOrder(int OFF_Id, int ARG_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_arg_change_order", "OFF_Id", OFF_Id, "ARG_Id", ARG_Id, "Up", Up);
        }


        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_arg_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }


        public List<K2.Model.AccountsReceivableGroup> Search(int OFF_Id, bool activeOnly)
        {
            // The flag goes to the procedure as activeOnly. The scheme search names its flag
            // ShowInactive instead.
            DataSet ds = this.ExecuteDataSet("k2_arg_get_all","OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return this.FillModelList(ds);
        }

        /// <summary>
        /// Uses LoadAsSearchResult rather than Load, so the list holds the search-result form of
        /// each group.
        /// </summary>
        private List<K2.Model.AccountsReceivableGroup> FillModelList(DataSet ds)
        {
            List<K2.Model.AccountsReceivableGroup> result = new List<K2.Model.AccountsReceivableGroup>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.AccountsReceivableGroup arg = new K2.Model.AccountsReceivableGroup();
                arg.LoadAsSearchResult(dr);
                result.Add(arg);
            }
            return result;
        }


        /// <summary>
        /// The procedure runs even for ARG_Id 0, but then no row is read and only OFF_Id is set.
        /// </summary>
        public K2.Model.AccountsReceivableGroup GetSingle(int OFF_Id, int ARG_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_arg_get_single", "OFF_Id", OFF_Id, "ARG_Id", ARG_Id);
            K2.Model.AccountsReceivableGroup result = new K2.Model.AccountsReceivableGroup();
            if (ARG_Id == 0)
            {
                result.OFF_Id = OFF_Id;
            }
            else
            {
                result.Load(ds.Tables[0].Rows[0]);
            }
            return result;
        }


        /// <summary>
        /// The scalar is the stored group id, written back onto the model. The cast needs the
        /// procedure to return an int.
        /// </summary>
        public void Save(K2.Model.AccountsReceivableGroup mod)
        {
            mod.ARG_Id = (int)this.ExecuteScalar("k2_arg_save",
                "OFF_Id", mod.OFF_Id, "ARG_Id", mod.ARG_Id, "ARG_ACC_Id_Receivable", mod.ARG_ACC_Id_Receivable, "ARG_ACC_Id_Advance", mod.ARG_ACC_Id_Advance,
                "ARG_ACC_Id_Depreciation", mod.ARG_ACC_Id_Depreciation, "ARG_ACC_Id_Payable", mod.ARG_ACC_Id_Payable,
                "ARG_ACC_Id_BankFees", mod.ARG_ACC_Id_BankFees,
                "ARG_ACC_Id_ExchangeLoss", mod.ARG_ACC_Id_ExchangeLoss,
                "ARG_Name", mod.ARG_Name, "ARG_Descr", mod.ARG_Descr
                );
        }
        
    }
}
