/*
 * Carries one supplier bill selected for export from a period, together with the period's end
 * date, SBP_SPT_Id and SBP_REG_Id, and the email addresses and report ids from the SUP and SCO
 * columns. Load reads everything from a single row. Ids, dates and the bill number must be
 * present, while SBP_REG_Id, the addresses and the report ids may be DBNull.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
public class SupplierBillPeriodExportSupplierBill : ModelBase
    {
        public int SBI_Id { get; set; }
        public int SBI_SBP_Id { get; set; }
        public DateTime SBI_CreateDate { get; set; }
        public DateTime SBP_EndDate { get; set; }
        public int SBP_SPT_Id { get; set; }
        public int SBP_REG_Id { get; set; }
        public int SBI_BillNo { get; set; }       
        public string SUP_EmailAddress { get; set; }
        public string SCO_EmailAddress { get; set; }
        public int SUP_REP_Id_SupplierBill { get; set; }
        public int SCO_REP_Id_SupplierBill { get; set; }

        public void Load(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SBI_Id = (Int32)dr["SBI_Id"];
            this.SBI_SBP_Id = (Int32)dr["SBI_SBP_Id"];
            this.SBI_CreateDate = (DateTime)dr["SBI_CreateDate"];
            this.SBP_EndDate = (DateTime)dr["SBP_EndDate"];
            this.SBP_SPT_Id = (Int32)dr["SBP_SPT_Id"];
            // SBP_REG_Id may be DBNull, so it goes through Util.CheckForNullInteger, the same way
            // SupplierBillPeriod.Load reads it.
            this.SBP_REG_Id = Util.CheckForNullInteger(dr["SBP_REG_Id"]);
            // The bill number is a direct Int32 cast, so a row without one throws
            // InvalidCastException.
            this.SBI_BillNo = (Int32)dr["SBI_BillNo"];
            // Both addresses go through Util.CheckForNullString, so a row with no address in
            // either column still loads.
            this.SUP_EmailAddress = Util.CheckForNullString(dr["SUP_EmailAddress"]);
            this.SCO_EmailAddress = Util.CheckForNullString(dr["SCO_EmailAddress"]);
            // Both report ids are null-checked. A row from an outer join with no contact has
            // null report ids.
            this.SUP_REP_Id_SupplierBill = Util.CheckForNullInteger(dr["SUP_REP_Id_SupplierBill"]);
            this.SCO_REP_Id_SupplierBill = Util.CheckForNullInteger(dr["SCO_REP_Id_SupplierBill"]);            
        }

        public SupplierBillPeriodExportSupplierBill()
        {
        }
    }
}
