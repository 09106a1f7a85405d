/*
 * Holds a cost pool, loaded in two stages. LoadAsSearchResult fills the fields a list needs, and
 * Load calls it and then reads the description.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class CostPool : ModelBase
    {
        public int CCP_Id { get; set; }
        public string CCP_Name { get; set; }
        public string CCP_Descr { get; set; }
        public bool CCP_Active { get; set; }

        public int SortOrder { get; set; }

        public CostPool()
        {
            CCP_Name = string.Empty;
            CCP_Descr = string.Empty;
            CCP_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CCP_Id = (int)dr["CCP_Id"];
            // ToString on a DBNull value gives an empty string, so a missing name leaves CCP_Name
            // empty rather than null.
            CCP_Name = dr["CCP_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["CCP_Default"]);
            CCP_Active = (bool)dr["CCP_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CCP_Descr = dr["CCP_Descr"].ToString();
        }
    }
}
