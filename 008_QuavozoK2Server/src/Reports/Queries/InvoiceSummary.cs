/*
 * Runs the invoice summary query for one office, customer, region and date window, forwarding
 * every filter argument unchanged to a single stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Reports.Queries
{
    public class InvoiceSummary : DatabaseAccess
    {
        public DataSet GetInvoiceSummaryData(int OFF_Id, int CUS_Id, DateTime DateFrom, DateTime DateTo, bool ExpiredOnly, int ExpiredDays, bool IncludeOpen, bool IncludePayed, bool IncludeReminders, bool IPT_1_Invoice, bool IPT_2_Correction, bool IPT_3_Interest, bool IPT_4_Manual, bool IPT_5_ManualCorrection, bool IPT_6_Kickback, int REG_Id)
        {
            // The array alternates name and value, so the sixteen arguments take 32 slots. A name
            // and its value must stay adjacent, or every later pair shifts. Adding a filter means
            // extending both the signature and this array, keeping the procedure's parameter
            // names.
            return ExecuteDataSet("k2_repq_get_invoice_summary_data", new object[] {
                "OFF_Id", OFF_Id,
                "CUS_Id", CUS_Id,
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "ExpiredOnly", ExpiredOnly,
                "ExpiredDays", ExpiredDays,
                "IncludeOpen", IncludeOpen,
                "IncludePayed", IncludePayed,
                "IncludeReminders", IncludeReminders,
                "IPT_1_Invoice", IPT_1_Invoice,
                "IPT_2_Correction", IPT_2_Correction,
                "IPT_3_Interest", IPT_3_Interest,
                "IPT_4_Manual", IPT_4_Manual,
                "IPT_5_ManualCorrection", IPT_5_ManualCorrection,
                "IPT_6_Kickback", IPT_6_Kickback,
                "REG_Id", REG_Id
            });
        }
    }
}
