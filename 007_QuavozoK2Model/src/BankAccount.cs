/*
 * Bank account lookup record loaded in two stages: LoadAsSearchResult reads OFF_Id, id, name and
 * the default and active flags, and Load calls it first and then adds the description, the
 * other-currency flag and BAA_ACC_Id.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class BankAccount : ModelBase
    {
        public int BAA_Id { get; set; }
        public string BAA_Name { get; set; }
        public string BAA_Descr { get; set; }
        public int BAA_ACC_Id { get; set; }
        public bool BAA_OtherCurrency { get; set; }
        public bool BAA_Active { get; set; }
        public int SortOrder { get; set; }

        public BankAccount()
        {
            BAA_Name = string.Empty;
            BAA_Descr = string.Empty;
            BAA_ACC_Id = 0;
            BAA_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            BAA_Id = (int)dr["BAA_Id"];
            BAA_Name = dr["BAA_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["BAA_Default"]);
            BAA_Active = (bool)dr["BAA_Active"];
        }

        /// <summary>
        /// BAA_ACC_Id is cast directly, so the row must hold a value there; the constructor's 0
        /// applies only to instances that are never loaded.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            BAA_Descr = dr["BAA_Descr"].ToString();
            // Convert.ToBoolean accepts a bool or numeric column, so a bit stored as 1 becomes
            // true, but it still throws on DBNull.
            BAA_OtherCurrency = Convert.ToBoolean(dr["BAA_OtherCurrency"]);
            BAA_ACC_Id = (int)dr["BAA_ACC_Id"];
        }
    }
}
