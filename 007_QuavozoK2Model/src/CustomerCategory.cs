/*
 * Holds a customer category, loaded in two stages. LoadAsSearchResult reads the list columns, and
 * Load calls it and then adds the description.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class CustomerCategory : ModelBase
    {
        public int CUC_Id { get; set; }
        public string CUC_Name { get; set; }
        public string CUC_Descr { get; set; }
        public bool CUC_Active { get; set; }

        public int SortOrder { get; set; }

        public CustomerCategory()
        {
            CUC_Name = string.Empty;
            CUC_Descr = string.Empty;
            CUC_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // Unboxing with (int) requires OFF_Id and CUC_Id to hold non-null int values. A DBNull
            // or a long column throws InvalidCastException.
            OFF_Id = (int)dr["OFF_Id"];
            CUC_Id = (int)dr["CUC_Id"];
            CUC_Name = dr["CUC_Name"].ToString();
            IsDefault = Convert.ToBoolean(dr["CUC_Default"]);
            CUC_Active = (bool)dr["CUC_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CUC_Descr = dr["CUC_Descr"].ToString();
        }
    }
}
