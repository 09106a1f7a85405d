/*
 * Loads one bank row into a cache item, taking the office id from the row. The clearing code and
 * description are kept alongside the shared id, name, order, default and active fields.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Bank : CacheItemModelBase
    {
        public string BAN_ClearingCode { get; set; }
        public string BAN_Descr { get; set; }

        public Bank() {
        }

        public Bank(DataRow dr) {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["BAN_Id"];
            Order = (int)dr["BAN_Order"];
            // Clearing code and description are cast straight to string, so a DBNull in either
            // column throws instead of storing null.
            BAN_ClearingCode = (string)dr["BAN_ClearingCode"];
            Name = (string)dr["BAN_Name"];
            BAN_Descr = (string)dr["BAN_Descr"];
            IsDefault = (bool)dr["BAN_Default"];
            IsActive = (bool)dr["BAN_Active"];
        }

        public void Load(DataRow dr) {
            LoadAsSearchResult(dr);            
        }
    }
}
