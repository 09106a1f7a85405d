/*
 * Represents one invoice export log entry, copied from a DataRow by Load using direct casts only.
 */
using Quavozo.K2.Model;
using System;
using System.Data;


namespace Quavozo.K2.Model
{
    public class InvoiceExportLog : ModelBase
    {
        public Int32 IEL_Id { get; set; }
        public Int32 INH_Id { get; set; }
        public Int32 INH_InvoiceNo { get; set; }
        public DateTime IEL_LogTime { get; set; }
        public String IEM_Name { get; set; }
        public String Receiver { get; set; }
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.IEL_Id = (int)dr["IEL_Id"];
            this.INH_Id = (int)dr["INH_Id"];
            this.INH_InvoiceNo = (int)dr["INH_InvoiceNo"];
            this.IEL_LogTime = (DateTime)dr["IEL_LogTime"];
            // Direct String casts, so a null IEM_Name or Receiver throws InvalidCastException
            // instead of becoming an empty string.
            this.IEM_Name = (String)dr["IEM_Name"];
            this.Receiver = (String)dr["Receiver"];
        }
    }
}
