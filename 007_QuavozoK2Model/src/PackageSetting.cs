/*
 * Describes a named package setting and its column list, read from a database row. Load extends
 * LoadAsSearchResult with the description. The constructor marks a new setting active through the
 * inherited IsActive, and LoadAsSearchResult then overwrites that value from PGS_Active.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class PackageSetting : ModelBase
    {
        public int PGS_Id { get; set; }
        public string PGS_Name { get; set; }
        public string PGS_Descr { get; set; }
        public bool PGS_Default { get; set; }
        public List<PackageColumnControlSetting> Columns { get; set; }

        public PackageSetting()
        {
            this.PGS_Name = string.Empty;
            this.PGS_Descr = string.Empty;
            IsActive = true;
            this.Columns = new List<PackageColumnControlSetting>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PGS_Id = (int)dr["PGS_Id"];
            this.PGS_Name = (string)dr["PGS_Name"];
            IsActive = (bool)dr["PGS_Active"];
            // Convert.ToBoolean, unlike a direct cast, also takes convertible values such as 0/1
            // integers.
            IsDefault = System.Convert.ToBoolean(dr["PGS_Default"]);
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            this.PGS_Descr = dr["PGS_Descr"].ToString();
        }
    }
}
