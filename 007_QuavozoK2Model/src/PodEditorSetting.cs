/*
 * Describes a named POD editor setting and its column list, read from a database row at two
 * depths. LoadAsSearchResult reads the fields a result list needs, and Load calls it and then adds
 * the description. Columns starts empty, and neither load method fills it.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class PodEditorSetting : ModelBase
    {
        public int PSE_Id { get; set; }
        public string PSE_Name { get; set; }
        public string PSE_Descr { get; set; }
        public bool PSE_Default { get; set; }
        public bool PSE_Active { get; set; }
        public List<PodEditorColumnControlSetting> Columns { get; set; }

        public PodEditorSetting()
        {
            this.PSE_Name = string.Empty;
            this.PSE_Descr = string.Empty;
            this.Columns = new List<PodEditorColumnControlSetting>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PSE_Id = (int)dr["PSE_Id"];
            this.PSE_Name = (string)dr["PSE_Name"];
            this.PSE_Active = (bool)dr["PSE_Active"];
            // Convert.ToBoolean also accepts convertible values such as 0/1 integers, where the
            // direct casts above need a boxed bool.
            IsDefault = System.Convert.ToBoolean(dr["PSE_Default"]);
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // ToString gives an empty string for a NULL description instead of throwing.
            this.PSE_Descr = dr["PSE_Descr"].ToString();
        }
    }
}
