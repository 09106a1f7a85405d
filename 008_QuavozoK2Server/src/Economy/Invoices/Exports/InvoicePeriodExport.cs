using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices.Exports
{
    /// <summary>
    /// This class is used to access Invoice Period Export datafunctions.
    /// </summary>
    public class InvoicePeriodExport : DatabaseAccess
    {
        /// <summary>
        /// Returns all exports that are in invoice export log for specific invoice.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceExports(int OFF_Id, int INH_Id)
        {
            // The DataSet is returned as the procedure gives it. Nothing here checks for null,
            // missing tables or zero rows, so callers must do that.
            return ExecuteDataSet("k2_ies_exp_get_all_invoice_exports", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }

        /// <summary>
        /// Returns all exports that are in invoice export log for specific invoice period.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INP_Id">Invoice period id.</param>
        public DataSet GetInvoicePeriodExports(int OFF_Id, int INP_Id)
        {
            // This is keyed by invoice period, not by invoice, so one call can return log rows for
            // many invoices.
            return ExecuteDataSet("k2_ies_exp_get_all_invoice_period_exports", new object[] {
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id
            });
        }



        /// <summary>
        /// Returns all exports that are in invoice export log for specific invoice reminder period.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IRO_Id">Invoice reminder period id.</param>
        public DataSet GetInvoiceReminderPeriodExports(int OFF_Id, int IRO_Id)
        {
            // IRO_Id is a reminder period id, not an invoice period id. Passing an INP_Id here
            // would select by the wrong key, because both are plain ints.
            return ExecuteDataSet("k2_ies_exp_get_all_invoice_reminder_period_exports", new object[] {
                "OFF_Id", OFF_Id,
                "IRO_Id", IRO_Id
            });
        }



        /// <summary>
        /// Returns all final data for invoice export.
        /// (Like sender, receivers, encoding, filename, userid, password, start and end texts...)
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        public DataSet GetInvoiceExportData(int OFF_Id, int IES_Id)
        {
            // One read returns all the values an export run needs. That includes stored user id
            // and password fields, so the DataSet holds credentials as the procedure returns them.
            return ExecuteDataSet("k2_ies_exp_get_invoice_export_data", new object[] {
                "OFF_Id", OFF_Id,
                "IES_Id", IES_Id
            });
        }

        /// <summary>
        /// Returns invoices that are suitable for specific Invoice Period Export.
        ///  - Is not already exported or if export setting include already exported.
        ///  - Is not Void or Credit.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        /// <param name="INP_Id">Invoice period id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        /// <param name="exportAlreadyExported">True if invoice that have been exported is allowed to be exported again.</param>
        public List<Model.InvoicePeriodExportInvoice> GetInvoiceExportPeriodInvoices(int OFF_Id, int INH_Id, int INP_Id, int IES_Id, bool exportAlreadyExported)
        {
            // The list is created before the query, but an empty result still returns null below,
            // not this empty list.
            List<Model.InvoicePeriodExportInvoice> l = new List<Model.InvoicePeriodExportInvoice>();
            // The selection rules in the summary are applied by the procedure. This method only
            // forwards the flag and maps each returned row.
            DataSet ds = ExecuteDataSet("k2_ies_exp_get_invoice_export_period_invoices", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id,
                "INP_Id", INP_Id,
                "IES_Id", IES_Id,
                "ExportAlreadyExported", exportAlreadyExported
            });
            // When the result is empty this returns null, but a table with zero rows gives an
            // empty list. Callers must treat both as no invoices to export.
            if (Util.DataSetNothing(ds)) return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.InvoicePeriodExportInvoice m = new Model.InvoicePeriodExportInvoice();
                m.Load(dr);
                l.Add(m);
            }
            return l;
        }

        /// <summary>
        /// Returns invoices that are suitable for specific reminder Invoice Period Export.
        ///  - Is not already exported or if export setting include already exported.
        ///  - Is not Void or Credit, reminder is not invoice.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IRE_Id">Invoice reminder id.</param>
        /// <param name="IRO_Id">Invoice reminder period id.</param>
        /// <param name="IES_Id">Invoice export setting id.</param>
        /// <param name="exportAlreadyExported">True if reminder that have been exported is allowed to be exported again.</param>
        public List<Model.InvoicePeriodExportInvoice> GetInvoiceReminderExportPeriodInvoices(int OFF_Id, int IRE_Id, int IRO_Id, int IES_Id, bool exportAlreadyExported)
        {
            // Reminder rows load into the same InvoicePeriodExportInvoice model as invoice rows,
            // so both export paths can share that type.
            List<Model.InvoicePeriodExportInvoice> l = new List<Model.InvoicePeriodExportInvoice>();
            // IRE_Id and IRO_Id take the places that INH_Id and INP_Id have in the invoice
            // variant. Keep the two methods parallel when either changes.
            DataSet ds = ExecuteDataSet("k2_ies_exp_get_invoice_reminder_export_period_invoices", new object[] {
                "OFF_Id", OFF_Id,
                "IRE_Id", IRE_Id,
                "IRO_Id", IRO_Id,
                "IES_Id", IES_Id,
                "ExportAlreadyExported", exportAlreadyExported
            });
            // This works like the invoice variant: null when Util.DataSetNothing reports the
            // result empty, otherwise one model per row of the first table.
            if (Util.DataSetNothing(ds)) return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.InvoicePeriodExportInvoice m = new Model.InvoicePeriodExportInvoice();
                m.Load(dr);
                l.Add(m);
            }
            return l;
        }

        /// <summary>
        /// Saves inoice export counter.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IET_Id">Invoide export type id.</param>
        /// <param name="IET_Counter">Invoice export counter.</param>
        public bool SaveInvoiceExportCounter(int OFF_Id, int IET_Id, int IET_Counter)
        {
            // The counter is sent exactly as passed. Nothing here reads, increments or checks it,
            // so the caller must supply the next value.
            return ExecuteNonQuery("k2_ies_exp_save_invoice_export_counter", new object[] {
                "OFF_Id", OFF_Id,
                "IET_Id", IET_Id,
                "IET_Counter", IET_Counter
            });
        }

        /// <summary>
        /// Saves invoice export data.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IEL_Id">Invoice export log id.</param>
        /// <param name="IEL_INP_Id">Invoice period id.</param>
        /// <param name="IEL_INH_Id">Invoice id.</param>
        /// <param name="IEL_IES_Id">Invoice export setting id.</param>
        /// <param name="IEL_USR_Id">Logged in user id.</param>
        /// <param name="IEL_MPL_Id">Manual paylink id.</param>
        /// <param name="IEL_LogTime">Log time.</param>
        public int SaveInvoiceExportLog(int OFF_Id, int IEL_Id, int IEL_INP_Id, int IEL_INH_Id, int IEL_IES_Id, int IEL_USR_Id, int IEL_MPL_Id, DateTime IEL_LogTime)
        {
            // A zero IEL_MPL_Id is sent as NULL through NullIfZeroOrEmpty, so zero means no manual
            // paylink. Every other id is sent as passed, zero included. The scalar passes through
            // Util.CheckForNullInteger instead of being cast directly.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ies_exp_save_invoice_export_log", new object[]{
                "OFF_Id", OFF_Id,
                "IEL_Id", IEL_Id,
                "IEL_INP_Id", IEL_INP_Id,
                "IEL_INH_Id", IEL_INH_Id,
                "IEL_IES_Id", IEL_IES_Id,
                "IEL_USR_Id", IEL_USR_Id,
                "IEL_MPL_Id", NullIfZeroOrEmpty(IEL_MPL_Id),
                "IEL_LogTime", IEL_LogTime
            }));
        }

        /// <summary>
        /// Saves invoice reminder export data.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="IRL_Id">Invoice reminder export log id.</param>
        /// <param name="IRL_IRO_Id">Invoice reminder period id.</param>
        /// <param name="IRL_IRE_Id">Invoice reminder id.</param>
        /// <param name="IRL_IES_Id">Invoice export setting id.</param>
        /// <param name="IRL_USR_Id">Logged in user id.</param>
        /// <param name="IRL_MPL_Id">Manual paylink id.</param>
        /// <param name="IRL_LogTime">Log time.</param>
        public int SaveInvoiceReminderExportLog(int OFF_Id, int IRL_Id, int IRL_IRO_Id, int IRL_IRE_Id, int IRL_IES_Id, int IRL_USR_Id, int IRL_MPL_Id, DateTime IRL_LogTime)
        {
            // This mirrors SaveInvoiceExportLog for reminders. A zero IRL_MPL_Id is stored as
            // NULL, and the scalar passes through Util.CheckForNullInteger.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ies_exp_save_invoice_reminder_export_log", new object[]{
                "OFF_Id", OFF_Id,
                "IRL_Id", IRL_Id,
                "IRL_IRO_Id", IRL_IRO_Id,
                "IRL_IRE_Id", IRL_IRE_Id,
                "IRL_IES_Id", IRL_IES_Id,
                "IRL_USR_Id", IRL_USR_Id,
                "IRL_MPL_Id", NullIfZeroOrEmpty(IRL_MPL_Id),
                "IRL_LogTime", IRL_LogTime
            }));
        }

        /// <summary>
        /// Returns period information (start, end, info texts...).
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INP_Id">Invoice period id.</param>
        public DataSet GetPeriodInformation(int OFF_Id, int INP_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_period_info", new object[] {
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id
            });
        }

        /// <summary>
        /// Returns invoice period account.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INP_Id">Invoice period id.</param>
        public DataSet GetPeriodAccount(int OFF_Id, int INP_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_period_account", new object[] {
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id
            });
        }

        /// <summary>
        /// Returns invoice information.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceInfo(int OFF_Id, int INH_Id)
        {
            // From here on, each reader returns whatever columns its procedure produces. Nothing
            // in this class maps or checks column names.
            return ExecuteDataSet("k2_ies_exp_get_invoice_info", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }

        /// <summary>
        /// Returns invoice rows information.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceRowsInfo(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_invoice_rows_info", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }

        /// <summary>
        /// Returns invoice export information - CSV type.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceInfoCSV(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_invoice_info_csv", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }

        /// <summary>
        /// Returns invoice export information - Talenom type.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceInfoTalenom(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_invoice_info_talenom", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }

        /// <summary>
        /// Returns invoice export information - Visma-Business type.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        /// <param name="IES_Id">Invoice export Id.</param>
        public DataSet GetInvoiceInfoVismaBusiness(int OFF_Id, int INH_Id, int IES_Id)
        {
            // Unlike most format readers here, this one also sends IES_Id. Its result can
            // therefore depend on the chosen export setting as well as on the invoice.
            return ExecuteDataSet("k2_ies_exp_get_invoice_info_vismabusiness", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id,
                "IES_Id", IES_Id
            });
        }

        /// <summary>
        /// Returns invoice export information - Raindance type.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceInfoRaindance(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_invoice_info_raindance", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }
        /// <summary>
        /// Returns invoice export information - Svea type.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceInfoSvea(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_invoice_info_svea", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }

        /// <summary>
        /// Returns invoice export information - Project Summary type.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        public DataSet GetInvoiceInfoProjectSummary(int OFF_Id, int INH_Id)
        {
            return ExecuteDataSet("k2_ies_exp_get_invoice_info_project_summary", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id
            });
        }

        /// <summary>
        /// Returns invoice export information - SAP type.
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="INH_Id">Invoice id.</param>
        /// <param name="IES_Id">Invoice export Id.</param>
        public DataSet GetInvoiceInfoSAP(int OFF_Id, int INH_Id, int IES_Id)
        {
            // Like the reader that takes IES_Id above, this sends the export setting id along with
            // the invoice id.
            return ExecuteDataSet("k2_ies_exp_get_invoice_info_sap", new object[] {
                "OFF_Id", OFF_Id,
                "INH_Id", INH_Id,
                "IES_Id", IES_Id 
            });
        }

        /// <summary>
        /// Returns all contract types (EU 1).
        /// </summary>
        /// <param name="OFF_Id">Office id.</param>
        /// <param name="ActiveOnly">True if inactive item must not show.</param>
        public DataSet GetEu1All(int OFF_Id, bool ActiveOnly)
        {
            // ActiveOnly is passed through unchanged. Which rows count as inactive is decided by
            // the procedure.
            return ExecuteDataSet("k2_eu1_get_all", new object[] {
                "OFF_Id", OFF_Id,
                "ActiveOnly", ActiveOnly
            });
        }
    }
}
