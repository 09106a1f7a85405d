/*
 * Maps a supplier bill period type row, keeping its three text fields non-null by default. Load
 * reads those texts null-checked and reads the two integers SPT_StartNo and SPT_EndNo from the
 * row.
 */
using System;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SupplierBillPeriodType : ModelBase
    {
        public int SPT_Id { get; set; }
        public string SPT_Name { get; set; }
        public string SPT_Descr { get; set; }
        public string SPT_ArchivePrefix { get; set; }
        public int SPT_StartNo { get; set; }
        public int SPT_EndNo { get; set; }

        public SupplierBillPeriodType()
        {
            this.SPT_Name = string.Empty;
            this.SPT_Descr = string.Empty;
            this.SPT_ArchivePrefix = string.Empty;
        }
     
        /// <summary>
        /// The search variant reads just the office id, so listing rows need no other column.
        /// </summary>
        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
        }

        public void Load(System.Data.DataRow dr)
        {
            this.LoadAsSearchResult(dr);

            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SPT_Id = (Int32)dr["SPT_Id"];
            this.SPT_Name = Util.CheckForNullString(dr["SPT_Name"]);
            this.SPT_Descr = Util.CheckForNullString(dr["SPT_Descr"]);
            this.SPT_ArchivePrefix = Util.CheckForNullString(dr["SPT_ArchivePrefix"]);
            // Both numbers are direct Int32 casts, so DBNull in either column throws. Nothing here
            // compares the two values.
            this.SPT_StartNo = (Int32)dr["SPT_StartNo"];
            this.SPT_EndNo = (Int32)dr["SPT_EndNo"];
        }
    }
}
