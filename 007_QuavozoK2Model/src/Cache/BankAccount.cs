/*
 * Maps one bank account row into a cache item, with the office id read from the row. The linked id
 * from BAA_ACC_Id is stored as a plain int beside the shared fields.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class BankAccount : CacheItemModelBase
    {
        public int BAA_ACC_Id { get; set; }
        public bool BAA_OtherCurrency { get; set; }

        public BankAccount() {
        }

        public BankAccount(DataRow dr) {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["BAA_Id"];
            BAA_ACC_Id = (int)dr["BAA_ACC_Id"];
            Order = (int)dr["BAA_Order"];
            Name = (string)dr["BAA_Name"];
            // BAA_OtherCurrency, IsDefault and IsActive are unboxed as bool, so these columns must
            // hold non-null bit values or loading throws.
            BAA_OtherCurrency = (bool)dr["BAA_OtherCurrency"];
            IsDefault = (bool)dr["BAA_Default"];
            IsActive = (bool)dr["BAA_Active"];
        }

        public void Load(DataRow dr) {
            LoadAsSearchResult(dr);            
        }
    }
}
