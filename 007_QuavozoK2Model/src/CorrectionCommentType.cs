/*
 * Holds a correction comment type and fills it from a DataRow in two steps. LoadAsSearchResult
 * reads the office, id, name, default and active columns, and Load calls it first and then adds
 * the punish-resource flag and the description.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class CorrectionCommentType : ModelBase
    {
        public int CCT_Id { get; set; }
        public string CCT_Name { get; set; }
        public string CCT_Descr { get; set; }
        public bool CCT_PunishResource { get; set; }
        public bool CCT_Active { get; set; }

        public int SortOrder { get; set; }

        public CorrectionCommentType()
        {
            CCT_Name = string.Empty;
            CCT_Descr = string.Empty;
            CCT_Active = true;
            CCT_PunishResource = false;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CCT_Id = (int)dr["CCT_Id"];
            CCT_Name = dr["CCT_Name"].ToString();
            // Convert.ToBoolean accepts a boxed bool or a number, where nonzero is true. The
            // (bool) casts need a real bool. A DBNull value fails either way.
            IsDefault = Convert.ToBoolean(dr["CCT_Default"]);
            CCT_Active = (bool)dr["CCT_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CCT_PunishResource = Convert.ToBoolean(dr["CCT_PunishResource"]);
            CCT_Descr = dr["CCT_Descr"].ToString();
        }
    }
}
