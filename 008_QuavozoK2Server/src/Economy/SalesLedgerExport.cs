/*
 * Wraps the stored procedures behind sales-ledger exports. It reads an export's header, base data,
 * summaries and transactions by SLE_Id, lists exports per region, checks and creates an export,
 * and loads and saves a transform record. Each method forwards its arguments as name/value pairs
 * to the inherited ExecuteDataSet or ExecuteScalar, and nothing is kept between calls.
 * GetExportTransform and Save work as a pair: the first builds a SalesLedgerExportTransform model,
 * and the second writes it back and stores the returned STR_Id on it.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class SalesLedgerExport : DatabaseAccess
    {
        /// <summary>
        /// The per-export reads below all take the same OFF_Id and SLE_Id pair and return the raw
        /// DataSet.
        /// </summary>
        public DataSet GetExportHeader(int OFF_Id, int SLE_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_export_header",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id);
        }

        /// <summary>
        /// Lists exports for an office, with REG_Id wrapped in NullIfZeroOrEmpty.
        /// </summary>
        public DataSet GetExports(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_exports",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        public DataSet GetExportBaseData(int OFF_Id, int SLE_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_export_base_data",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id);
        }

        public DataSet GetExportSummary(int OFF_Id, int SLE_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_export_summary",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id);
        }

        public DataSet GetExportTransactions(int OFF_Id, int SLE_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_export_transactions",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id);
        }

        public DataSet GetExportSummaryPerDay(int OFF_Id, int SLE_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_export_summary_per_day",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id);
        }

        public DataSet GetExportSummaryPerMonth(int OFF_Id, int SLE_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_export_summary_per_month",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id);
        }

        public DataSet GetExportsNetvisor(int OFF_Id, int SLE_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_netvisor_export",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id);
        }

        /// <summary>
        /// Sends the same seven arguments as CheckCreateExport. It returns the scalar converted by
        /// Util.CheckForNullInteger rather than a DataSet.
        /// </summary>
        public Int32 CreateExport(int OFF_Id, int SLE_REG_Id, int SLE_USR_Id, bool SLE_Invoices, bool SLE_Payments, bool SLE_CreditNotes, DateTime SLE_UntilDate)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_slt_exp_create_export",
                "OFF_Id", OFF_Id,
                "SLE_REG_Id", NullIfZeroOrEmpty(SLE_REG_Id),
                "SLE_USR_Id", SLE_USR_Id,
                "SLE_Invoices", SLE_Invoices,
                "SLE_Payments", SLE_Payments,
                "SLE_CreditNotes", SLE_CreditNotes,
                "SLE_UntilDate", SLE_UntilDate));
        }

        /// <summary>
        /// Takes the identical argument list to CreateExport, but calls the check procedure and
        /// converts its scalar with Util.CheckForNullBool.
        /// </summary>
        public bool CheckCreateExport(int OFF_Id, int SLE_REG_Id, int SLE_USR_Id, bool SLE_Invoices, bool SLE_Payments, bool SLE_CreditNotes, DateTime SLE_UntilDate)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_slt_exp_check_create_export",
                "OFF_Id", OFF_Id,
                "SLE_REG_Id", NullIfZeroOrEmpty(SLE_REG_Id),
                "SLE_USR_Id", SLE_USR_Id,
                "SLE_Invoices", SLE_Invoices,
                "SLE_Payments", SLE_Payments,
                "SLE_CreditNotes", SLE_CreditNotes,
                "SLE_UntilDate", SLE_UntilDate));
        }

        public DataSet GetRegions(int OFF_Id)
        {
            return ExecuteDataSet("k2_slt_exp_get_regions",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// The procedure runs even when STR_Id is 0, but its result is then ignored.
        /// </summary>
        public SalesLedgerExportTransform GetExportTransform(int OFF_Id, int STR_Id)
        {
            DataSet ds = ExecuteDataSet("k2_slt_exp_get_transform",
                "OFF_Id", OFF_Id,
                "STR_Id", NullIfZeroOrEmpty(STR_Id));

            SalesLedgerExportTransform mod = new SalesLedgerExportTransform();
            // An STR_Id of 0 yields a blank model that carries only OFF_Id. Any other id requires
            // the procedure to return at least one row, because Rows[0] is read directly.
            if (STR_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);

            return mod;
        }

        /// <summary>
        /// Calls a k2_repq procedure keyed by SBI_Id rather than an export id.
        /// </summary>
        public DataSet GetCreditNoteAdditions(int OFF_Id, int SBI_Id)
        {
            return ExecuteDataSet("k2_repq_get_credit_note_additions",
                "OFF_Id", OFF_Id,
                "SBI_Id", SBI_Id);
        }

        public void Save(SalesLedgerExportTransform mod)
        {
            // The direct cast requires the procedure to return an int. The returned id is written
            // back into mod.STR_Id, so callers should read the id after Save returns.
            mod.STR_Id = (int)ExecuteScalar("k2_str_save",
                "OFF_Id", mod.OFF_Id,
                "STR_Id", mod.STR_Id,
                "STR_Path", mod.STR_Path,
                "STR_Encoding", mod.STR_Encoding,
                "STR_TransformTemplate", mod.STR_TransformTemplate);
        }
    }
}
