/*
 * Describes a named dangerous goods setting and its column list, read from a database row at two
 * depths. LoadAsSearchResult reads the fields a result list needs, and Load calls it and then adds
 * the description. Columns starts empty, and neither load method fills it.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class DangerousGoodsSetting : ModelBase
    {
        public int DGS_Id { get; set; }
        public string DGS_Name { get; set; }
        public string DGS_Descr { get; set; }
        public bool DGS_Default { get; set; }
        public bool DGS_Active { get; set; }
        public List<DangerousGoodsColumnControlSetting> Columns { get; set; }

        public DangerousGoodsSetting()
        {
            this.DGS_Name = string.Empty;
            this.DGS_Descr = string.Empty;
            this.Columns = new List<DangerousGoodsColumnControlSetting>();
        }


        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DGS_Id = (int)dr["DGS_Id"];
            this.DGS_Name = (string)dr["DGS_Name"];
            this.DGS_Active = (bool)dr["DGS_Active"];
            // Convert.ToBoolean accepts a boxed bool and also convertible values such as 0/1
            // integers, whereas the direct casts above need a boxed bool.
            IsDefault = System.Convert.ToBoolean(dr["DGS_Default"]);
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // ToString turns a NULL description (DBNull) into an empty string, where a string cast
            // would throw.
            this.DGS_Descr = dr["DGS_Descr"].ToString();
        }
    }
}
