using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerExportGetExportHeaderParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
    }

    /// <summary>
    /// Lists exports by region rather than by one export id.
    /// </summary>
    public class SalesLedgerExportGetExportsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }

    public class SalesLedgerExportGetExportBaseDataParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
    }

    public class SalesLedgerExportGetExportSummaryParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
    }

    public class SalesLedgerExportGetExportTransactionsParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
    }

    public class SalesLedgerExportGetExportSummaryPerDayParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
    }

    public class SalesLedgerExportGetExportSummaryPerMonthParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
    }

    /// <summary>
    /// Selects one export by SLE_Id for the Netvisor view.
    /// </summary>
    public class SalesLedgerExportGetExportsNetvisorParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_Id { get; set; }
    }

    /// <summary>
    /// The three flags choose which kinds of document the export takes in, up to SLE_UntilDate; if
    /// all are false no kind is chosen.
    /// </summary>
    public class SalesLedgerExportCreateExportParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_REG_Id { get; set; }
        public int SLE_USR_Id { get; set; }
        public Boolean SLE_Invoices { get; set; }
        public Boolean SLE_Payments { get; set; }
        public Boolean SLE_CreditNotes { get; set; }

        public DateTime SLE_UntilDate { get; set; }

    }

    /// <summary>
    /// Holds the same fields as the create request, so the check can run on the exact values that
    /// would be used to create the export.
    /// </summary>
    public class SalesLedgerExportCheckCreateExportParameter
    {
        public int OFF_Id { get; set; }
        public int SLE_REG_Id { get; set; }
        public int SLE_USR_Id { get; set; }
        public Boolean SLE_Invoices { get; set; }
        public Boolean SLE_Payments { get; set; }
        public Boolean SLE_CreditNotes { get; set; }

        public DateTime SLE_UntilDate { get; set; }
    }

    public class SalesLedgerExportGetRegionsParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// STR_Id names a transform, not an export.
    /// </summary>
    public class SalesLedgerExportGetExportTransformParameter
    {
        public int OFF_Id { get; set; }
        public int STR_Id { get; set; }
    }

    /// <summary>
    /// Credit note additions are looked up by SBI_Id, not by export.
    /// </summary>
    public class SalesLedgerExportGetCreditNoteAdditionsParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }

    /// <summary>
    /// Saves a transform model, not an export.
    /// </summary>
    public class SalesLedgerExportSaveParameter
    {
        public K2.Model.SalesLedgerExportTransform mod { get; set; }
    }
}
