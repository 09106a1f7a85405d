/*
 * Describes a named POD setting and its column list, read from a database row. Load calls
 * LoadAsSearchResult and then adds the description. Columns starts empty, and neither load method
 * fills it.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class PodSetting : ModelBase
    {
        public int POS_Id { get; set; }
        public string POS_Name { get; set; }
        public string POS_Descr { get; set; }
        public bool POS_Default { get; set; }
        public bool POS_Active { get; set; }
        public List<PodColumnControlSetting> Columns { get; set; }

        public PodSetting()
        {
            this.POS_Name = string.Empty;
            this.POS_Descr = string.Empty;
            // A new setting starts active; LoadAsSearchResult replaces this with the row's
            // POS_Active value.
            POS_Active = true;
            this.Columns = new List<PodColumnControlSetting>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.POS_Id = (int)dr["POS_Id"];
            this.POS_Name = (string)dr["POS_Name"];
            this.POS_Active = (bool)dr["POS_Active"];
            // Convert.ToBoolean also accepts convertible values such as 0/1 integers, where a
            // direct cast needs a boxed bool.
            IsDefault = System.Convert.ToBoolean(dr["POS_Default"]);
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            this.POS_Descr = dr["POS_Descr"].ToString();
        }
    }
}
