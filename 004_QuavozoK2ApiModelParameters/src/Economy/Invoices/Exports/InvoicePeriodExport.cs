/*
 * Request parameters for exporting invoices and reminders by period. Most classes pair OFF_Id with
 * one id naming an invoice (INH_Id), an invoice period (INP_Id), a reminder period (IRO_Id) or an
 * export (IES_Id). The invoice and reminder paths run in parallel: matching classes fetch export
 * invoices, and matching classes write log rows. One class saves an export counter. A family of
 * lookups fetches invoice data, each shaped for a different output format.
 */
using System;


namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices.Exports
{
    public class InvoicePeriodExportGetInvoiceExportsParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoicePeriodExportsParameter
    {
        public int OFF_Id { get; set; }

        public int INP_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceReminderPeriodExportsParameter
    {
        public int OFF_Id { get; set; }

        public int IRO_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceExportDataParameter
    {
        public int OFF_Id { get; set; }

        public int IES_Id { get; set; }
    }

    /// <summary>
    /// Combines invoice, period and export ids; exportAlreadyExported defaults to false, so callers
    /// must set it explicitly to include invoices exported before.
    /// </summary>
    public class InvoicePeriodExportGetInvoiceExportPeriodInvoicesParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }

        public int INP_Id { get; set; }

        public int IES_Id { get; set; }

        public bool exportAlreadyExported { get; set; }
    }

    /// <summary>
    /// Reminder counterpart of the class above, with IRE_Id and IRO_Id in place of INH_Id and
    /// INP_Id.
    /// </summary>
    public class InvoicePeriodExportGetInvoiceReminderExportPeriodInvoicesParameter
    {
        public int OFF_Id { get; set; }

        public int IRE_Id { get; set; }

        public int IRO_Id { get; set; }

        public int IES_Id { get; set; }

        public bool exportAlreadyExported { get; set; }
    }

    /// <summary>
    /// IET_Counter is a plain int, so an unset counter is sent as 0.
    /// </summary>
    public class InvoicePeriodExportSaveInvoiceExportCounterParameter
    {
        public int OFF_Id { get; set; }

        public int IET_Id { get; set; }

        public int IET_Counter { get; set; }
    }

    /// <summary>
    /// One export log row. IEL_LogTime is a non-nullable DateTime, so if it is never set it holds
    /// DateTime.MinValue rather than null.
    /// </summary>
    public class InvoicePeriodExportSaveInvoiceExportLogParameter
    {
        public int OFF_Id { get; set; }

        public int IEL_Id { get; set; }

        public int IEL_INP_Id { get; set; }

        public int IEL_INH_Id { get; set; }

        public int IEL_IES_Id { get; set; }

        public int IEL_USR_Id { get; set; }

        public int IEL_MPL_Id { get; set; }

        public DateTime IEL_LogTime { get; set; }
    }

    /// <summary>
    /// Reminder log row mirroring the invoice log above field for field, with IRL_ prefixes and
    /// IRO_Id/IRE_Id in place of INP_Id/INH_Id.
    /// </summary>
    public class InvoicePeriodExportSaveInvoiceReminderExportLogParameter
    {
        public int OFF_Id { get; set; }

        public int IRL_Id { get; set; }

        public int IRL_IRO_Id { get; set; }

        public int IRL_IRE_Id { get; set; }

        public int IRL_IES_Id { get; set; }

        public int IRL_USR_Id { get; set; }

        public int IRL_MPL_Id { get; set; }

        /// <summary>
        /// Like IEL_LogTime, this defaults to DateTime.MinValue when left unset.
        /// </summary>
        public DateTime IRL_LogTime { get; set; }
    }

    public class InvoicePeriodExportGetPeriodInformationParameter
    {
        public int OFF_Id { get; set; }

        public int INP_Id { get; set; }
    }

    public class InvoicePeriodExportGetPeriodAccountParameter
    {
        public int OFF_Id { get; set; }

        public int INP_Id { get; set; }
    }

    /// <summary>
    /// This class and the format-specific lookups after it take only OFF_Id and INH_Id, except the
    /// two that also carry IES_Id.
    /// </summary>
    public class InvoicePeriodExportGetInvoiceInfoParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceRowsInfoParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceInfoCSVParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceInfoTalenomParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    /// <summary>
    /// Unlike most single-invoice lookups here, this one also takes IES_Id, so the export
    /// definition is part of the request.
    /// </summary>
    public class InvoicePeriodExportGetInvoiceInfoVismaBusinessParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }

        public int IES_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceInfoRaindanceParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceInfoSveaParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class InvoicePeriodExportGetInvoiceInfoProjectSummaryParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    /// <summary>
    /// Also carries IES_Id in addition to INH_Id, like the lookup above that takes three fields.
    /// </summary>
    public class InvoicePeriodExportGetInvoiceInfoSAPParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }

        public int IES_Id { get; set; }
    }

    /// <summary>
    /// ActiveOnly here is PascalCase, while the economic-unit search classes use lowercase
    /// activeOnly; it defaults to false.
    /// </summary>
    public class InvoicePeriodExportGetEu1AllParameter
    {
        public int OFF_Id { get; set; }

        public bool ActiveOnly { get; set; }
    }
}
