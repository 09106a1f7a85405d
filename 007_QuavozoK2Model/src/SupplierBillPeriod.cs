/*
 * Represents one supplier bill period together with the SPT_Name, EMP_Name, Turnover, Payable and
 * optional REG columns, all read in one pass by Load. There is no search loader, and the
 * constructor sets nothing, so strings stay null until Load runs.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SupplierBillPeriod : ModelBase
    {
        public int SBP_Id { get; set; }
        public string SPT_Name { get; set; }
        public string EMP_Name { get; set; }
        public DateTime SBP_CreateDate { get; set; }
        public DateTime SBP_EndDate { get; set; }
        public Boolean SBP_Closed { get; set; }
        public int SBP_SPT_Id { get; set; }

        public decimal Turnover { get; set; }
        public decimal Payable { get; set; }

        public string REG_Name { get; set; }
        public int REG_Id { get; set; }

        public void Load(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SBP_Id = (Int32)dr["SBP_Id"];
            this.SPT_Name = (string)dr["SPT_Name"];
            this.EMP_Name = (string)dr["EMP_Name"];
            this.SBP_CreateDate = (DateTime)dr["SBP_CreateDate"];
            this.SBP_EndDate = (DateTime)dr["SBP_EndDate"];
            this.SBP_Closed = (bool)dr["SBP_Closed"];
            this.SBP_SPT_Id = (Int32)dr["SBP_SPT_Id"];
            // Turnover and Payable are cast straight to decimal, so the query must return them as
            // non-null decimal columns rather than double.
            this.Turnover = (decimal)dr["Turnover"];
            this.Payable = (decimal)dr["Payable"];
            this.REG_Name = Util.CheckForNullString(dr["REG_Name"]);
            // REG_Id comes from the SBP_REG_Id column, not from a REG_Id column. Together with
            // REG_Name, it is the only value here that tolerates DBNull.
            this.REG_Id = Util.CheckForNullInteger(dr["SBP_REG_Id"]);
        }

        public SupplierBillPeriod()
        {
        }
    }
}
