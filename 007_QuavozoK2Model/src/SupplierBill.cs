/*
 * Holds one supplier bill line, read from a DataRow that also carries the supplier's code and
 * name, payment status and export columns. There is no constructor, so the string properties are
 * null until Load runs, and Load then sets every property in one pass.
 */
using System;
using System.Data;
using static Quavozo.Utility.Util;

namespace Quavozo.K2.Model
{
    public class SupplierBill : ModelBase
    {
        public int SBI_Id { get; set; }
        public int SBI_SUP_Id { get; set; }
        public int SBI_SCO_Id { get; set; }
        public int SBI_BillNo { get; set; }
        public String SUP_Code { get; set; }
        public String SUP_Name { get; set; }
        public DateTime SBI_CreateDate { get; set; }
        public decimal Payable { get; set; }
        public decimal SBI_Total { get; set; }
        public decimal SBI_TransportAmount { get; set; }
        public decimal SBI_AdditionAmount { get; set; }
        public bool SBP_Closed { get; set; }
        public int SBP_SPT_Id { get; set; }
        public bool Export { get; set; }
        public bool Printer { get; set; }
        public string ExportType { get; set; }
        public int SBI_FSF_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SBI_Id = (int)dr["SBI_Id"];
            SBI_SUP_Id = CheckForNullInteger(dr["SBI_SUP_Id"]);
            SBI_SCO_Id = CheckForNullInteger(dr["SBI_SCO_Id"]);
            SBI_BillNo = (int)dr["SBI_BillNo"];
            SUP_Code = ((string)dr["SUP_Code"]);
            SUP_Name = (String)dr["SUP_Name"];
            SBI_CreateDate = (DateTime)dr["SBI_CreateDate"];
            // The four money columns are unboxed as decimal, so the row must supply exactly
            // System.Decimal values. A double or a DBNull throws InvalidCastException.
            Payable = (decimal)dr["Payable"];
            SBI_Total = (decimal)dr["SBI_Total"];
            SBI_TransportAmount = (decimal)dr["SBI_TransportAmount"];
            SBI_AdditionAmount = (decimal)dr["SBI_AdditionAmount"];
            SBP_Closed = (bool)dr["SBP_Closed"];
            SBP_SPT_Id = (int)dr["SBP_SPT_Id"];
            Export = CheckForNullBool(dr["Export"]);
            Printer = CheckForNullBool(dr["Printer"]);
            // The as operator yields null for DBNull or any non-string value instead of throwing,
            // so ExportType can be null after Load, unlike SUP_Code and SUP_Name, whose casts
            // throw on DBNull.
            ExportType = dr["ExportType"] as string;
            SBI_FSF_Id = CheckForNullInteger(dr["SBI_FSF_Id"]);
        }
    }
}
