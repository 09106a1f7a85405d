/*
 * Maps a supplier bill export setting row onto a ModelBase object. LoadAsSearchResult fills the
 * id, name, default flag and active flag, and Load adds the description.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SupplierBillExportSetting : ModelBase
    {
        public int SCS_Id { get; set; }
        public string SCS_Name { get; set; }
        public string SCS_Descr { get; set; }
        public int SortOrder { get; set; }

        public SupplierBillExportSetting()
        {
            this.SCS_Name = String.Empty;
            this.SCS_Descr = String.Empty;
            this.IsActive = true;
        }

        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SCS_Id = (Int32)dr["SCS_Id"];
            this.SCS_Name = dr["SCS_Name"].ToString();
            // Convert.ToBoolean also accepts numeric or string values such as 1 or "True", whereas
            // the direct Boolean cast below needs a boxed bool.
            this.IsDefault = Convert.ToBoolean(dr["SCS_Default"]);
            this.IsActive = (Boolean)dr["SCS_Active"];
        }

        public void Load(System.Data.DataRow dr)
        {
            this.LoadAsSearchResult(dr);

            // Load reads the id and name again; this time the name goes through
            // Util.CheckForNullString instead of ToString.
            this.SCS_Id = (Int32)dr["SCS_Id"];
            this.SCS_Name = Util.CheckForNullString(dr["SCS_Name"]);
            this.SCS_Descr = Util.CheckForNullString(dr["SCS_Descr"]);
        }

    }
}
