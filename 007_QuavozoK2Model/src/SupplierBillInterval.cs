/*
 * Maps a supplier bill interval row onto a ModelBase object. The search load reads only the office
 * id, and Load reads the rest, including the default and active flags.
 */
using System;

namespace Quavozo.K2.Model
{
    public class SupplierBillInterval : ModelBase
    {
        public int SII_Id { get; set; }
        public string SII_Name { get; set; }
        public string SII_Code { get; set; }
        public string SII_Descr { get; set; }

        public SupplierBillInterval()
        {
            this.SII_Name = String.Empty;
            this.SII_Code = String.Empty;
            this.SII_Descr = String.Empty;
            this.IsActive = true;
            // A new interval starts both active and default until Load replaces both flags from
            // SII_Default and SII_Active.
            this.IsDefault = true;
        }

        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
        }

        public void Load(System.Data.DataRow dr)
        {
            this.LoadAsSearchResult(dr);

            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SII_Id = (Int32)dr["SII_Id"];
            // Name, code and description are direct String casts, so each of these columns must be
            // non-null in the row.
            this.SII_Name = (String)dr["SII_Name"];
            this.SII_Code = (String)dr["SII_Code"];
            this.SII_Descr = (String)dr["SII_Descr"];
            this.IsDefault = (Boolean)dr["SII_Default"];
            this.IsActive = (Boolean)dr["SII_Active"];
        }
    }
}
