/*
 * Holds the request shapes for invoice-side operations: linking stored files, payment conditions,
 * period types, reminder occasions and reminders, customer summaries and printing, manual
 * invoices, and price recalculation. Each class except the two Save wrappers carries OFF_Id, and
 * the rest carry the ids, dates and flags one call needs. The classes share no state and never
 * call each other. Unset properties keep their type defaults (0, false, null, or DateTime.MinValue
 * for dates), and no class checks its values.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceConnectFileStorageFileToInvoiceParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }

        /// <summary>
        /// Both ids are needed to link one stored file to one invoice header, and an unset id stays
        /// 0.
        /// </summary>
        public int FSF_Id { get; set; }
    }

    public class InvoicePaymentConditionGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoicePaymentConditionSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int IPC_Id { get; set; }
    }

    public class InvoicePaymentConditionSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int IPC_Id { get; set; }

        public bool IPC_Active { get; set; }
    }

    public class InvoicePaymentConditionCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int IPC_Id { get; set; }
    }

    public class InvoicePaymentConditionDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int IPC_Id { get; set; }
    }

    public class InvoicePaymentConditionChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The alphabetical reorder here takes a direction flag, falling, instead of an item id.
        /// </summary>
        public bool falling { get; set; }
    }

    public class InvoicePaymentConditionChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int IPC_Id { get; set; }

        /// <summary>
        /// Up is capitalised here, unlike the lowercase up in the other ChangeOrder classes.
        /// </summary>
        public bool Up { get; set; }
    }

    public class InvoicePaymentConditionSearchParameter
    {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }
    }

    public class InvoicePaymentConditionGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IPC_Id { get; set; }
    }

    public class InvoicePaymentConditionSaveParameter
    {
        /// <summary>
        /// The save wrapper carries one whole model object and no separate OFF_Id. global:: makes
        /// the type name resolve from the root namespace, so nothing named Quavozo nested inside
        /// this namespace chain can capture it. An unset mod is null.
        /// </summary>
        public global::Quavozo.K2.Model.InvoicePaymentCondition mod { get; set; }
    }

    public class InvoicePeriodTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoicePeriodTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IPT_Id { get; set; }
    }

    public class InvoicePeriodTypeSearchParameter
    {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }
    }

    public class InvoicePeriodTypeSaveParameter
    {
        /// <summary>
        /// Same pattern as the payment condition save: one model object in mod, null when unset.
        /// </summary>
        public global::Quavozo.K2.Model.InvoicePeriodType mod { get; set; }
    }

    public class InvoiceReminderGetOccasionsParameter
    {
        public int OFF_Id { get; set; }

        public bool LatestOnly { get; set; }
    }

    /// <summary>
    /// Has exactly the same fields as InvoiceReminderGetOccasionsParameter, so one set of values
    /// fits either call.
    /// </summary>
    public class InvoiceReminderGetOccasions2Parameter
    {
        public int OFF_Id { get; set; }

        public bool LatestOnly { get; set; }
    }

    public class InvoiceReminderSearchInvoicesReminders2Parameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// SearchMode uses an enum nested in the reminder model type, so its allowed values come
        /// from that enum.
        /// </summary>
        public global::Quavozo.K2.Model.Economy.Invoices.InvoiceReminder.SearchModes SearchMode { get; set; }

        public string SearchKey { get; set; }

        /// <summary>
        /// DateFrom and DateTo are separate fields with no check that DateFrom comes first, and an
        /// unset date is DateTime.MinValue.
        /// </summary>
        public System.DateTime DateFrom { get; set; }

        public System.DateTime DateTo { get; set; }

        public bool OpenOnly { get; set; }

        public bool UnpaidOnly { get; set; }

        /// <summary>
        /// REG_Id is an int, so an unset value is 0.
        /// </summary>
        public int REG_Id { get; set; }
    }

    /// <summary>
    /// This class and the "2" variant above have the same eight fields with the same types.
    /// </summary>
    public class InvoiceReminderSearchInvoicesRemindersParameter
    {
        public int OFF_Id { get; set; }

        public global::Quavozo.K2.Model.Economy.Invoices.InvoiceReminder.SearchModes SearchMode { get; set; }

        public string SearchKey { get; set; }

        public System.DateTime DateFrom { get; set; }

        public System.DateTime DateTo { get; set; }

        public bool OpenOnly { get; set; }

        public bool UnpaidOnly { get; set; }

        public int REG_Id { get; set; }
    }

    public class InvoiceReminderDeleteInvoiceReminderParameter
    {
        public int OFF_Id { get; set; }

        public int IRE_Id { get; set; }
    }

    public class InvoiceReminderCheckDeleteOccasionParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The occasion calls take IRO_Id and the reminder calls take IRE_Id, so the two kinds of
        /// id must not be swapped.
        /// </summary>
        public int IRO_Id { get; set; }
    }

    public class InvoiceReminderCheckDeleteReminderParameter
    {
        public int OFF_Id { get; set; }

        public int IRE_Id { get; set; }
    }

    public class InvoiceReminderCloseOccasionParameter
    {
        public int OFF_Id { get; set; }

        public int IRO_Id { get; set; }
    }

    public class InvoiceReminderDeleteOccasionParameter
    {
        public int OFF_Id { get; set; }

        public int IRO_Id { get; set; }
    }

    public class InvoiceReminderCreateOccasionParameter
    {
        public int OFF_Id { get; set; }

        public int USR_Id { get; set; }

        public int REG_Id { get; set; }

        /// <summary>
        /// The creation date is supplied by the caller rather than set here.
        /// </summary>
        public System.DateTime IRO_CreateDate { get; set; }
    }

    public class InvoiceReminderCreateReminderParameter
    {
        public int OFF_Id { get; set; }

        public int IRO_Id { get; set; }

        public int IRT_Id { get; set; }

        public int REG_Id { get; set; }

        /// <summary>
        /// Days is a plain int with no range limit here, so negative values can be set.
        /// </summary>
        public int Days { get; set; }
    }

    public class InvoiceReminderCheckExistsOpenOccasionsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceSummaryGetInvoiceTypesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceSummarySearchCustomersParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This search uses the summary model's own SearchModes enum, separate from the reminder
        /// one above, even though both share the name.
        /// </summary>
        public global::Quavozo.K2.Model.Economy.Invoices.InvoiceSummary.SearchModes SearchMode { get; set; }

        public string KeyWord { get; set; }

        public System.DateTime DateFrom { get; set; }

        public System.DateTime DateTo { get; set; }

        public bool ExpiredOnly { get; set; }

        /// <summary>
        /// DaysExpired sits beside the ExpiredOnly flag, and each can be set independently of the
        /// other.
        /// </summary>
        public int DaysExpired { get; set; }

        public bool IncludeOpen { get; set; }

        public bool IncludePayed { get; set; }

        /// <summary>
        /// The six IPT flags are independent bools, so any mix can be sent, including none at all,
        /// which is what an unset object gives.
        /// </summary>
        public bool IPT_1_Invoice { get; set; }

        public bool IPT_2_Correction { get; set; }

        public bool IPT_3_Interest { get; set; }

        public bool IPT_4_Manual { get; set; }

        public bool IPT_5_ManualCorrection { get; set; }

        public bool IPT_6_Kickback { get; set; }
    }

    /// <summary>
    /// Compared with the first customer search, this variant drops SearchMode, KeyWord and
    /// DaysExpired and adds REG_Id, while the date range and the IPT flags stay the same.
    /// </summary>
    public class InvoiceSummarySearchCustomers2Parameter
    {
        public int OFF_Id { get; set; }

        public System.DateTime DateFrom { get; set; }

        public System.DateTime DateTo { get; set; }

        public bool ExpiredOnly { get; set; }

        public bool IncludeOpen { get; set; }

        public bool IncludePayed { get; set; }

        public bool IPT_1_Invoice { get; set; }

        public bool IPT_2_Correction { get; set; }

        public bool IPT_3_Interest { get; set; }

        public bool IPT_4_Manual { get; set; }

        public bool IPT_5_ManualCorrection { get; set; }

        public bool IPT_6_Kickback { get; set; }

        public int REG_Id { get; set; }
    }

    public class InvoiceSummaryPrintGetHeaderParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The header print takes only a customer id, while the data print below adds the full
        /// date, state and type filters.
        /// </summary>
        public int CUS_Id { get; set; }
    }

    public class InvoiceSummaryPrintGetDataParameter
    {
        public int OFF_Id { get; set; }

        public int CUS_Id { get; set; }

        public System.DateTime DateFrom { get; set; }

        public System.DateTime DateTo { get; set; }

        public bool ExpiredOnly { get; set; }

        public int DaysExpired { get; set; }

        public bool IncludeOpen { get; set; }

        public bool IncludePayed { get; set; }

        /// <summary>
        /// IncludeReminders appears only in this print data class, not in the two customer
        /// searches.
        /// </summary>
        public bool IncludeReminders { get; set; }

        public bool IPT_1_Invoice { get; set; }

        public bool IPT_2_Correction { get; set; }

        public bool IPT_3_Interest { get; set; }

        public bool IPT_4_Manual { get; set; }

        public bool IPT_5_ManualCorrection { get; set; }

        public bool IPT_6_Kickback { get; set; }

        public int REG_Id { get; set; }
    }

    public class ManualInvoiceGetAllInvoiceItemsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class ManualInvoiceGetAllCurrenciesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class ManualInvoiceGetAllReferencesParameter
    {
        public int OFF_Id { get; set; }

        public int CUS_Id { get; set; }
    }

    public class ManualInvoiceGetAllProjectsParameter
    {
        public int OFF_Id { get; set; }

        public int CUS_Id { get; set; }
    }

    public class ManualInvoiceGetAllRegionsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class ManualInvoiceGetOpenOrCreateInvoicePeriodParameter
    {
        public int OFF_Id { get; set; }

        public int REG_Id { get; set; }

        public int USR_Id { get; set; }

        /// <summary>
        /// This flag also appears in the header save and completion classes, and nothing here
        /// forces the three to agree.
        /// </summary>
        public bool IsManualCorrection { get; set; }
    }

    public class ManualInvoiceSaveInvoiceHeaderParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }

        public int USR_Id { get; set; }

        public int CUS_Id { get; set; }

        /// <summary>
        /// Each linked id is an int that defaults to 0 when the caller leaves it unset.
        /// </summary>
        public int INP_Id { get; set; }

        public int CUR_Id { get; set; }

        public int CPR_Id { get; set; }

        public bool IsManualCorrection { get; set; }

        public string CUS_Reference { get; set; }

        /// <summary>
        /// INH_InvoiceDate is caller-supplied and becomes DateTime.MinValue if left unset.
        /// </summary>
        public System.DateTime INH_InvoiceDate { get; set; }

        public string INH_Text { get; set; }
    }

    public class ManualInvoiceAddRowParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }

        public int INI_Id { get; set; }

        public string IRM_Descr { get; set; }

        public decimal IRM_UnitQuantity { get; set; }

        public decimal IRM_UnitPrice { get; set; }

        /// <summary>
        /// Quantity, unit price and amount are three separate decimals, and nothing here derives
        /// one from the others: 2 units at 10 can be sent with an amount of 25.
        /// </summary>
        public decimal IRM_Amount { get; set; }
    }

    public class ManualInvoiceCompleteInvoiceHeaderParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }

        public int CUS_Id { get; set; }

        public bool IsManualCorrection { get; set; }

        /// <summary>
        /// ApplyFee is an int rather than a bool, so any integer can be passed, and it is 0 when
        /// unset.
        /// </summary>
        public int ApplyFee { get; set; }

        public string INH_Text { get; set; }

        public System.DateTime INH_InvoiceDate { get; set; }
    }

    public class ManualInvoiceGetInvoiceRowsParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class ManualInvoiceGetInvoiceHeaderSingleParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class ManualInvoiceClearRowsParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class ManualInvoiceGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int INH_Id { get; set; }
    }

    public class RecalculateInvoicePricesGetInvoicesParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Both fields are needed for a single invoice header.
        /// </summary>
        public int INH_Id { get; set; }
    }
}
