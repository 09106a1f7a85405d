/*
 * Maps one receivables group row to an object holding six account ids, an order, a name, a
 * description and an active flag, plus the office id and default flag kept on ModelBase.
 * LoadAsSearchResult fills the subset a search list needs. Load calls it first and then reads the
 * remaining columns, so a full row must carry both sets of columns.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class AccountsReceivableGroup : ModelBase
    {
        public int ARG_Id { get; set; }
        public int ARG_ACC_Id_Receivable { get; set; }
        public int ARG_ACC_Id_Advance { get; set; }
        public int ARG_ACC_Id_Depreciation { get; set; }
        public int ARG_ACC_Id_Payable { get; set; }
        public int ARG_ACC_Id_BankFees { get; set; }
        public int ARG_ACC_Id_ExchangeLoss { get; set; }
        public int ARG_Order { get; set; }
        public string ARG_Name { get; set; }
        public string ARG_Descr { get; set; }
        public bool ARG_Active { get; set; }
        /// <summary>
        /// A new group starts with an empty name and description and is active, with all ids and
        /// the order at zero.
        /// </summary>
        public AccountsReceivableGroup()
        {
            ARG_Name = "";
            ARG_Descr = "";
            ARG_Active = true;
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ARG_Id = (int)dr["ARG_Id"];
            ARG_Name = (string)dr["ARG_Name"];
            ARG_Active = (bool)dr["ARG_Active"];
            // ARG_Default feeds the inherited IsDefault through Convert.ToBoolean, so that column
            // may be a bit or an integer. The other columns are unboxed directly and throw
            // InvalidCastException on DBNull or on a different type.
            IsDefault = System.Convert.ToBoolean(dr["ARG_Default"]);
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // Every remaining field uses a direct cast, so a DBNull description or account id
            // throws. ARG_Descr must be at least an empty string in the row.
            ARG_Descr = (string)dr["ARG_Descr"];
            ARG_Order = (int)dr["ARG_Order"];
            ARG_ACC_Id_Receivable = (int)dr["ARG_ACC_Id_Receivable"];
            ARG_ACC_Id_Advance = (int)dr["ARG_ACC_Id_Advance"];
            ARG_ACC_Id_Depreciation = (int)dr["ARG_ACC_Id_Depreciation"];
            ARG_ACC_Id_Payable = (int)dr["ARG_ACC_Id_Payable"];
            ARG_ACC_Id_BankFees = (int)dr["ARG_ACC_Id_BankFees"];
            ARG_ACC_Id_ExchangeLoss = (int)dr["ARG_ACC_Id_ExchangeLoss"];
        }
    }
}
