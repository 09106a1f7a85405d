/*
 * Holds a receivables group as a cache item, together with six account ids from its row. The
 * caller supplies the office id. Construction from a row, Load and LoadAsSearchResult all fill the
 * same fields.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class AccountsReceivableGroup : CacheItemModelBase
    {
        /// <summary>
        /// Each of these six ids is cast straight to int from its column. A row with DBNull in any
        /// of them therefore throws InvalidCastException during loading instead of storing zero.
        /// </summary>
        public int ARG_ACC_Id_Receivable { get; set; }
        public int ARG_ACC_Id_Advance { get; set; }
        public int ARG_ACC_Id_Depreciation { get; set; }
        public int ARG_ACC_Id_Payable { get; set; }
        public int ARG_ACC_Id_BankFees { get; set; }
        public int ARG_ACC_Id_ExchangeLoss { get; set; }
        public string ARG_Descr { get; set; }

        public AccountsReceivableGroup() {
        }

        public AccountsReceivableGroup(DataRow dr, int OFF_Id) {
            Load(dr, OFF_Id);
        }

        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
            Id = (int)dr["ARG_Id"];
            ARG_ACC_Id_Receivable = (int)dr["ARG_ACC_Id_Receivable"];
            ARG_ACC_Id_Advance = (int)dr["ARG_ACC_Id_Advance"];
            ARG_ACC_Id_Depreciation = (int)dr["ARG_ACC_Id_Depreciation"];
            ARG_ACC_Id_Payable = (int)dr["ARG_ACC_Id_Payable"];
            ARG_ACC_Id_BankFees = (int)dr["ARG_ACC_Id_BankFees"];
            ARG_ACC_Id_ExchangeLoss = (int)dr["ARG_ACC_Id_ExchangeLoss"];
            Order = (int)dr["ARG_Order"];
            Name = (string)dr["ARG_Name"];
            ARG_Descr = (string)dr["ARG_Descr"];
            IsActive = (bool)dr["ARG_Active"];
        }

        public void Load(DataRow dr, int OFF_Id) {
            LoadAsSearchResult(dr, OFF_Id);
        }
    }
}
