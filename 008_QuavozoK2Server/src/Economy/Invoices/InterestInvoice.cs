/*
 * Wraps the k2_iin_* procedures for interest charges and reminder fees on invoices, plus one
 * k2_inv_* call that finds or creates an invoice period. Each method is one procedure call scoped
 * by OFF_Id and returns a raw DataSet, a success flag or a single id, with no model mapping and no
 * shared state. Interest rows are addressed by IIN_Id and reminder-fee rows by IRF_Id, and each
 * kind has its own delete, inactivate, restore and mark-as-none call. The IEditorDataAccess region
 * sends its id under the parameter name SES_Id to every procedure it calls.
 */
using Quavozo.K2.Model;
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InterestInvoice : DatabaseAccess, IEditorDataAccess
    {
        public InterestInvoice()
        {
        }

        /// <summary>
        /// ShowInactive is passed straight through; any filtering happens in the procedure.
        /// </summary>
        public DataSet GetPendingInterest(int OFF_Id, bool ShowInactive)
        {
            return ExecuteDataSet("k2_iin_get_pending_interest", "OFF_Id", OFF_Id, "ShowInactive", ShowInactive);
        }

        public DataSet GetPendingReminderFees(int OFF_Id, bool ShowInactive)
        {
            return ExecuteDataSet("k2_iin_get_pending_reminder_fees", "OFF_Id", OFF_Id, "ShowInactive", ShowInactive);
        }

        /// <summary>
        /// Acts on the whole OFF_Id at once; onlyPaidInvoices is sent as OnlyPaidInvoices to narrow
        /// which invoices get fees.
        /// </summary>
        public bool CreateReminderFees(int OFF_Id, bool onlyPaidInvoices)
        {
            return ExecuteNonQuery("k2_iin_create_reminder_fees", "OFF_Id", OFF_Id, "OnlyPaidInvoices", onlyPaidInvoices);
        }

        /// <summary>
        /// Takes no item id, so the procedure decides which open interest rows under OFF_Id are
        /// removed.
        /// </summary>
        public bool RemoveOpenInterest(int OFF_Id)
        {
            return ExecuteNonQuery("k2_iin_remove_open_interest", "OFF_Id", OFF_Id);
        }

        public bool RemoveOpenReminderFees(int OFF_Id)
        {
            return ExecuteNonQuery("k2_iin_remove_open_reminder_fees", "OFF_Id", OFF_Id);
        }

        public DataSet GetInterestCandidates(int OFF_Id, bool OnlyPaidInvoices)
        {
            return ExecuteDataSet("k2_iin_get_interest_candidates", "OFF_Id", OFF_Id, "OnlyPaidInvoices", OnlyPaidInvoices);
        }

        /// <summary>
        /// REG_Id is passed through the inherited NullIfZeroOrEmpty helper rather than sent raw, as
        /// it is in GetOpenOrCreateInvoicePeriod.
        /// </summary>
        public DataSet GetCustomersForInterestInvoicing(int OFF_Id, DateTime UntilDate, decimal MinimumTotalInterestValue, int REG_Id)
        {
            return ExecuteDataSet("k2_iin_get_customers_for_interest_invoicing", "OFF_Id",  OFF_Id, "UntilDate", UntilDate,
                                                                                "MinimumTotalInterestValue", MinimumTotalInterestValue, "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        /// <summary>
        /// The period type is fixed to IPT_InvoicePeriodType.Certificate, cast to int, so callers
        /// cannot choose it. The result is the INP_Id from the first row, or 0 when no row comes
        /// back, so 0 means no period was obtained.
        /// </summary>
        public int GetOpenOrCreateInvoicePeriod(int OFF_Id, int USR_Id, int REG_Id, DateTime INP_InvoiceFromDate, DateTime INP_InvoiceUntilDate)
        {
            DataSet ds = ExecuteDataSet("k2_inv_get_open_or_create_invoice_period", "OFF_Id",  OFF_Id, "USR_Id",
                                                      USR_Id, "IPT_Id", (int)Model.Tables.IPT_InvoicePeriodType.Certificate, "REG_Id", NullIfZeroOrEmpty(REG_Id),
                                                      "INP_InvoiceFromDate", INP_InvoiceFromDate, "INP_InvoiceUntilDate", INP_InvoiceUntilDate);
            // This check must come before Rows[0] is read; without it, an empty result could not
            // fall back to 0.
            if(Util.DataSetEmpty(ds))
                return 0;
            return Util.CheckForNullInteger(ds.Tables[0].Rows[0]["INP_Id"]);
        }

        public bool DeleteInterest(int OFF_Id, int IIN_Id)
        {
            return ExecuteNonQuery("k2_iin_delete_interest", "OFF_Id", OFF_Id, "IIN_Id", IIN_Id);
        }

        public bool MarkInvoiceAsNoInterest(int OFF_Id, int IIN_Id)
        {
            return ExecuteNonQuery("k2_iin_mark_invoice_no_interest", "OFF_Id", OFF_Id, "IIN_Id", IIN_Id);
        }

        public bool MarkInvoiceAsNoReminder(int OFF_Id, int IRF_Id)
        {
            return ExecuteNonQuery("k2_iin_mark_invoice_no_reminder_fees", "OFF_Id", OFF_Id, "IRF_Id", IRF_Id);
        }

        public bool DeleteReminderFee(int OFF_Id, int IRF_Id)
        {
            return ExecuteNonQuery("k2_iin_delete_reminder_fee", "OFF_Id", OFF_Id, "IRF_Id",  IRF_Id);
        }

        public bool InactivateInterest(int OFF_Id, int IIN_Id)
        {
            return ExecuteNonQuery("k2_iin_inactivate_interest", "OFF_Id", OFF_Id, "IIN_Id", IIN_Id);
        }

        public bool InactivateReminderFee(int OFF_Id, int IRF_Id)
        {
            return ExecuteNonQuery("k2_iin_inactivate_reminder_fee", "OFF_Id", OFF_Id, "IRF_Id", IRF_Id);
        }

        public bool RestoreInterest(int OFF_Id, int IIN_Id)
        {
            return ExecuteNonQuery("k2_iin_restore_interest", "OFF_Id", OFF_Id, "IIN_Id", IIN_Id);
        }

        public bool RestoreReminderFee(int OFF_Id, int IRF_Id)
        {
            return ExecuteNonQuery("k2_iin_restore_reminder_fee", "OFF_Id", OFF_Id, "IRF_Id", IRF_Id);
        }

        /// <summary>
        /// Stores values the caller has already computed, including days, rate and both amounts;
        /// nothing is calculated here. Standard and customer amounts go to the procedure side by
        /// side.
        /// </summary>
        public bool SaveNewInvoiceInterest(int OFF_Id, int IIN_INH_Id_Referer, DateTime IIN_FromDate, DateTime IIN_UntilDate, int IIN_Days, decimal IIN_RemainingAmount, decimal IIN_InterestRate, decimal IIN_Amount_Standard, decimal IIN_Amount_Customer)
        {
            return ExecuteNonQuery("k2_iin_save_new_invoice_interest", "OFF_Id", OFF_Id, "IIN_INH_Id_Referer",  IIN_INH_Id_Referer,
                "IIN_FromDate", IIN_FromDate, "IIN_UntilDate", IIN_UntilDate, "IIN_Days", IIN_Days, "IIN_RemainingAmount", IIN_RemainingAmount, "IIN_InterestRate", IIN_InterestRate,
                "IIN_Amount_Standard", IIN_Amount_Standard, "IIN_Amount_Customer", IIN_Amount_Customer);
        }

        #region IEditorDataAccess
        /// <summary>
        /// True only when the scalar, after Util.CheckForNullInteger, equals 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SES_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_iin_check_delete", "OFF_Id", OFF_Id, "SES_Id", SES_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int SES_Id)
        {
            return ExecuteNonQuery("k2_iin_delete", "OFF_Id", OFF_Id, "SES_Id", SES_Id);
        }

        public bool SetActive(int OFF_Id, int SES_Id, bool SES_Active)
        {
            return ExecuteNonQuery("k2_iin_set_active", "OFF_Id", OFF_Id, "SES_Id", SES_Id, "SES_Active", SES_Active);
        }

        /// <summary>
        /// Returns the procedure's DataSet unmapped; ActiveOnly is left to the procedure.
        /// </summary>
        public DataSet GetAll(int OFF_Id, bool ActiveOnly)
        {
            return ExecuteDataSet("k2_iin_get_all", "OFF_Id", OFF_Id, "ActiveOnly", ActiveOnly);
        }

        public DataSet GetAllSingle(int OFF_Id, int SES_Id)
        {
            return ExecuteDataSet("k2_iin_get_all_single", "OFF_Id", OFF_Id, "SES_Id", SES_Id);
        }

        /// <summary>
        /// Moves one row a single step, with Up choosing the direction; the procedure computes the
        /// new position.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int SES_Id, bool Up)
        {
            return ExecuteNonQuery("k2_iin_change_order", "OFF_Id", OFF_Id, "SES_Id", SES_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_iin_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }
        #endregion

    }
}
