/*
 * Bank lookup record loaded in two stages: LoadAsSearchResult fills the fields a list needs, and
 * Load calls it first and then adds the description and clearing code.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class Bank : ModelBase
    {
        public int BAN_Id { get; set; }
        public string BAN_Name { get; set; }
        public string BAN_Descr { get; set; }
        public string BAN_ClearingCode { get; set; }
        public bool BAN_Active { get; set; }
        public int SortOrder { get; set; }

        public Bank()
        {
            BAN_Name = string.Empty;
            BAN_Descr = string.Empty;
            BAN_ClearingCode = string.Empty;
            BAN_Active = true;
        }

        /// <summary>
        /// ToString on DBNull gives an empty string, so a null name is tolerated, while BAN_Active
        /// is cast directly and throws on DBNull; Convert.ToBoolean accepts a bool or a numeric
        /// column for the default flag.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            BAN_Id = (int)dr["BAN_Id"];
            BAN_Name = dr["BAN_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["BAN_Default"]);
            BAN_Active = (bool)dr["BAN_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            BAN_Descr = dr["BAN_Descr"].ToString();
            BAN_ClearingCode = dr["BAN_ClearingCode"].ToString();
        }
    }
}
