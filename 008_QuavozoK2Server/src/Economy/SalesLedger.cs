/*
 * Exposes sales-ledger queries as thin wrappers over stored procedures. Each method passes the
 * procedure name and then its arguments as alternating name/value pairs to the inherited
 * ExecuteDataSet, and returns the DataSet without touching it. Every method sends the office id
 * OFF_Id. The queries come in families: one set is scoped by an optional region plus a date range
 * or type flags, and another is scoped by a single invoice period, payment occasion, supplier bill
 * period or export id. GetAccountPreview is the only method that reshapes its result, turning the
 * returned tables into rule and summary model objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Linq;

namespace Quavozo.K2.Server.Economy
{
    /// <summary>
    /// Declares no fields and inherits ExecuteDataSet and NullIfZeroOrEmpty from DatabaseAccess, so
    /// no call here leaves state behind for a later one.
    /// </summary>
    public class SalesLedger : DatabaseAccess
    {
        /// <summary>
        /// Unlike most queries in this class, it sends no region filter, only the office id.
        /// </summary>
        public DataSet GetRegions(int OFF_Id)
        {
            return ExecuteDataSet("k2_slt_get_regions",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// The period lookups here and below send the same two ids. REG_Id is wrapped in
        /// NullIfZeroOrEmpty, while OFF_Id is sent as it is.
        /// </summary>
        public DataSet GetInvoicePeriods(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_get_invoice_periods",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        /// <summary>
        /// Takes the same arguments and wrapping as GetInvoicePeriods; only the procedure differs.
        /// </summary>
        public DataSet GetPaymentOccasions(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_get_payment_occasions",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        /// <summary>
        /// The procedure name reads supplier_bills_periods, with a plural bills, so search for that
        /// spelling rather than the method name.
        /// </summary>
        public DataSet GetSupplierBillPeriods(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_get_supplier_bills_periods",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        /// <summary>
        /// The Invoices, Payments and CreditNotes flags and ShowCustomerCurrency are forwarded
        /// unchanged. Which kinds of row come back, and in which currency, is decided inside the
        /// procedure, not here.
        /// </summary>
        public DataSet GetTransactions(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo, bool Invoices, bool Payments, bool CreditNotes, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_transactions",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "Invoices", Invoices,
                "Payments", Payments,
                "CreditNotes", CreditNotes,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Scoped by one invoice period through INP_Id, which is sent unwrapped. No REG_Id or date
        /// range is sent.
        /// </summary>
        public DataSet GetTransactionsForInvoicePeriod(int OFF_Id, int INP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_transactions_for_invoice_period",
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Scoped by one payment occasion through POC_Id, which is sent unwrapped. No region or
        /// dates are sent.
        /// </summary>
        public DataSet GetTransactionsForPaymentOccasion(int OFF_Id, int POC_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_transactions_for_payment_occasion",
                "OFF_Id", OFF_Id,
                "POC_Id", POC_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Scoped by one supplier bill period through SBP_Id, which is sent unwrapped. No region or
        /// dates are sent.
        /// </summary>
        public DataSet GetTransactionsForSupplierBillPeriod(int OFF_Id, int SBP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_transactions_for_supplier_bill_period",
                "OFF_Id", OFF_Id,
                "SBP_Id", SBP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Takes the same eight arguments, with the same wrapping, as GetTransactions and
        /// GetAccount. Only the procedure name differs between the three.
        /// </summary>
        public DataSet GetLedger(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo, bool Invoices, bool Payments, bool CreditNotes, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_ledger",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "Invoices", Invoices,
                "Payments", Payments,
                "CreditNotes", CreditNotes,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// The ledger counterpart of GetTransactionsForInvoicePeriod, with the same three
        /// parameters.
        /// </summary>
        public DataSet GetLedgerForInvoicePeriod(int OFF_Id, int INP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_ledger_for_invoice_period",
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// The ledger counterpart of GetTransactionsForPaymentOccasion.
        /// </summary>
        public DataSet GetLedgerForPaymentOccasion(int OFF_Id, int POC_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_ledger_for_payment_occasion",
                "OFF_Id", OFF_Id,
                "POC_Id", POC_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// The ledger counterpart of GetTransactionsForSupplierBillPeriod.
        /// </summary>
        public DataSet GetLedgerForSupplierBillPeriod(int OFF_Id, int SBP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_ledger_for_supplier_bill_period",
                "OFF_Id", OFF_Id,
                "SBP_Id", SBP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Same parameter set and wrapping as GetTransactions and GetLedger, sent to the account
        /// procedure.
        /// </summary>
        public DataSet GetAccount(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo, bool Invoices, bool Payments, bool CreditNotes, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_account",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "Invoices", Invoices,
                "Payments", Payments,
                "CreditNotes", CreditNotes,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// The account query for a single invoice period. The INP_Id, POC_Id and SBP_Id variants
        /// below differ only in the id and the procedure.
        /// </summary>
        public DataSet GetAccountForInvoicePeriod(int OFF_Id, int INP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_account_for_invoice_period",
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        public DataSet GetAccountForPaymentOccasion(int OFF_Id, int POC_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_account_for_payment_occasion",
                "OFF_Id", OFF_Id,
                "POC_Id", POC_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        public DataSet GetAccountForSupplierBillPeriod(int OFF_Id, int SBP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_account_for_supplier_bill_period",
                "OFF_Id", OFF_Id,
                "SBP_Id", SBP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Takes only an end date, not a range. ExpiredOnly is forwarded as a plain flag, so any
        /// filtering by expiry happens in the procedure.
        /// </summary>
        public DataSet GetOpenInvoiceSnapShot(int OFF_Id, int REG_Id, DateTime DateTo, bool ShowCustomerCurrency, bool ExpiredOnly)
        {
            return ExecuteDataSet("k2_slt_get_open_invoice_snap_shot",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateTo", DateTo,
                "ShowCustomerCurrency", ShowCustomerCurrency,
                "ExpiredOnly", ExpiredOnly);
        }

        /// <summary>
        /// Choosing an overload chooses the procedure: this one, with no dates, calls the _for_all
        /// procedure, and the dated overload below calls _for_time_period.
        /// </summary>
        public DataSet GetInvoiceList(int OFF_Id, int REG_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_invoice_list_for_all",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Sends DateFrom and DateTo unchanged. Any check that the range is ordered is left to the
        /// procedure.
        /// </summary>
        public DataSet GetInvoiceList(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_invoice_list_for_time_period",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Scoped by invoice period. No region is sent, so INP_Id alone selects the rows.
        /// </summary>
        public DataSet GetInvoiceListForInvoicePeriod(int OFF_Id, int INP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_invoice_list_for_invoice_period",
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Scoped by SLE_Id, the same export id that the SalesLedgerExport methods take.
        /// </summary>
        public DataSet GetInvoiceListForExport(int OFF_Id, int SLE_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_invoice_list_for_export",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Follows the same overload pattern as GetInvoiceList: no dates calls _for_all, and dates
        /// call _for_time_period.
        /// </summary>
        public DataSet GetSupplierBillList(int OFF_Id, int REG_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_supplier_bill_list_for_all",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        public DataSet GetSupplierBillList(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_supplier_bill_list_for_time_period",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Scoped by one supplier bill period, with SBP_Id sent unwrapped.
        /// </summary>
        public DataSet GetSupplierBillListForSupplierBillPeriod(int OFF_Id, int SBP_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_supplier_bill_list_for_supplier_bill_period",
                "OFF_Id", OFF_Id,
                "SBP_Id", SBP_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Export-scoped supplier bill list, keyed by SLE_Id like GetInvoiceListForExport.
        /// </summary>
        public DataSet GetSupplierBillListForExport(int OFF_Id, int SLE_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_supplier_bill_list_for_export",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Follows the same _for_all and _for_time_period overload split as the invoice and
        /// supplier bill lists.
        /// </summary>
        public DataSet GetPaymentList(int OFF_Id, int REG_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_payment_list_for_all",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        public DataSet GetPaymentList(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_payment_list_for_time_period",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Scoped by one payment occasion, with POC_Id sent unwrapped.
        /// </summary>
        public DataSet GetPaymentListForPaymentOccasion(int OFF_Id, int POC_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_payment_list_for_payment_occasion",
                "OFF_Id", OFF_Id,
                "POC_Id", POC_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Export-scoped payment list, keyed by SLE_Id.
        /// </summary>
        public DataSet GetPaymentListForExport(int OFF_Id, int SLE_Id, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_payment_list_for_export",
                "OFF_Id", OFF_Id,
                "SLE_Id", SLE_Id,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// The summary methods take no ShowCustomerCurrency flag, unlike the list methods. The
        /// dated overload of this one calls a procedure ending in _for_period rather than
        /// _for_time_period.
        /// </summary>
        public DataSet GetInvoicePeriodSummary(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_get_invoice_period_summary_for_all",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        public DataSet GetInvoicePeriodSummary(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_slt_get_invoice_period_summary_for_period",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo);
        }

        /// <summary>
        /// Follows the same overload split as GetInvoicePeriodSummary, with the dated overload
        /// calling _for_time_period.
        /// </summary>
        public DataSet GetSupplierBillSummary(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_get_supplier_bill_summary_for_all",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        public DataSet GetSupplierBillSummary(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_slt_get_supplier_bill_summary_for_time_period",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo);
        }

        /// <summary>
        /// Follows the same overload split; only the procedure prefix differs.
        /// </summary>
        public DataSet GetPaymentSummary(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_get_payment_summary_for_all",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        public DataSet GetPaymentSummary(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_slt_get_payment_summary_for_time_period",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo);
        }

        /// <summary>
        /// Calls the maturity summary procedure, whose name does not match the method name. There
        /// is no date filter, only office and region.
        /// </summary>
        public DataSet GetInvoiceExpireSummary(int OFF_Id, int REG_Id)
        {
            return ExecuteDataSet("k2_slt_get_maturity_summary",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id));
        }

        /// <summary>
        /// Calls k2_slt_get_turnover_summary, whose name does not match the method name, with a
        /// region and a date range.
        /// </summary>
        public DataSet GetIntraCommunityTurnoverSummary(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_slt_get_turnover_summary",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo);
        }

        /// <summary>
        /// Takes region, date range and the currency flag, but no type flags.
        /// </summary>
        public DataSet GetDirectPayments(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo, bool ShowCustomerCurrency)
        {
            return ExecuteDataSet("k2_slt_get_direct_payments",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "ShowCustomerCurrency", ShowCustomerCurrency);
        }

        /// <summary>
        /// Starts with a lower-case letter, unlike the other methods. It calls the customer payment
        /// days procedure with a region and a date range but no currency flag.
        /// </summary>
        public DataSet getActualPaymentDays(int OFF_Id, int REG_Id, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_slt_get_customer_payment_days",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo);
        }

        /// <summary>
        /// REG_Id and CUS_Id are optional and default to 0. REG_Id is wrapped in NullIfZeroOrEmpty,
        /// but CUS_Id is sent unwrapped. This calls a k2_pam procedure rather than a k2_slt one.
        /// </summary>
        public DataSet getAdvancePerCustomer(int OFF_Id, int REG_Id = 0, int CUS_Id = 0)
        {
            return ExecuteDataSet("k2_pam_get_advance_payments_per_customer",
                "OFF_Id", OFF_Id,
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "CUS_Id", CUS_Id);
        }

        /// <summary>
        /// Runs one of two preview procedures and builds the model objects from the tables it
        /// returns. Rules can come only from the first table, and summaries from any table that has
        /// an SLI_ACC_Id column.
        /// </summary>
        public List<AccountPreviewSummary> GetAccountPreview(int OFF_Id, int DEL_Id, int ASC_Id, int CUS_Id, int PVT_Id, int PAT_Id, int PET_Id, int MAS_Id, int PST_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int SCO_Id, int CON_Id, int PLI_Id, int PCC_Id, int PAE_Id, int TAX_Id, int PPT_Id, int INI_Id, int BAT_Id, int CPR_Id, int APR_Id, int REG_Id, int ROU_Id, int STY_Id, int ACR_Id, decimal price, decimal diffprice, bool invoice)
        {
            string command = "";
            // The invoice flag alone picks the procedure: true gives the customer preview and
            // false gives the resource preview. Both procedures receive the identical argument
            // list.
            if (invoice)
                command = "k2_slt_get_account_preview_customer";
            else
                command = "k2_slt_get_account_preview_resource";

            // Unlike every other query in this file, every id is wrapped in NullIfZeroOrEmpty,
            // including OFF_Id. The decimals price and diffprice are sent unchanged.
            DataSet ds = ExecuteDataSet(command,
                "OFF_Id", NullIfZeroOrEmpty(OFF_Id),
                "DEL_Id", NullIfZeroOrEmpty(DEL_Id),
                "ASC_Id", NullIfZeroOrEmpty(ASC_Id),
                "CUS_Id", NullIfZeroOrEmpty(CUS_Id),
                "PVT_Id", NullIfZeroOrEmpty(PVT_Id),
                "PAT_Id", NullIfZeroOrEmpty(PAT_Id),
                "PET_Id", NullIfZeroOrEmpty(PET_Id),
                "MAS_Id", NullIfZeroOrEmpty(MAS_Id),
                "PST_Id", NullIfZeroOrEmpty(PST_Id),
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "CON_Id", NullIfZeroOrEmpty(CON_Id),
                "PLI_Id", NullIfZeroOrEmpty(PLI_Id),
                "PCC_Id", NullIfZeroOrEmpty(PCC_Id),
                "PAE_Id", NullIfZeroOrEmpty(PAE_Id),
                "TAX_Id", NullIfZeroOrEmpty(TAX_Id),
                "PPT_Id", NullIfZeroOrEmpty(PPT_Id),
                "INI_Id", NullIfZeroOrEmpty(INI_Id),
                "BAT_Id", NullIfZeroOrEmpty(BAT_Id),
                "CPR_Id", NullIfZeroOrEmpty(CPR_Id),
                "APR_Id", NullIfZeroOrEmpty(APR_Id),
                "REG_Id", NullIfZeroOrEmpty(REG_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "STY_Id", NullIfZeroOrEmpty(STY_Id),
                "ACR_Id", NullIfZeroOrEmpty(ACR_Id),
                "price", price,
                "diffprice", diffprice);

            List<AccountPreviewSummary> summaries = new List<AccountPreviewSummary>();
            // Only one rules list is ever created, and that same instance is assigned to every
            // summary, so all summaries share one set of rules.
            List<AccountPreviewRule> rules = new List<AccountPreviewRule>();
            // Marks the first table. It is cleared after that table whether or not the table
            // produced any rules.
            bool first = true;
            foreach (DataTable dt in ds.Tables)
            {
                // The column checks depend only on the table, so every row of a given table takes
                // the same branch.
                foreach (DataRow dr in dt.Rows)
                {
                    DataColumnCollection columns = dt.Columns;
                    // A row becomes a rule only in the first table, and only if that table has an
                    // ACR_Id column. Because the next branch is an else-if, a first-table row that
                    // has both columns becomes a rule, never a summary.
                    if (first && columns.Contains("ACR_Id"))//set all the rules
                    {
                        AccountPreviewRule aprr = new AccountPreviewRule();
                        aprr.Load(dr);
                        rules.Add(aprr);
                    }
                    else if (columns.Contains("SLI_ACC_Id"))
                    {
                        // Any table, including the first one when it lacks ACR_Id, adds summaries
                        // from its rows if it has an SLI_ACC_Id column. Tables with neither column
                        // are skipped.
                        AccountPreviewSummary apr = new AccountPreviewSummary();
                        apr.Load(dr);
                        // The shared list is assigned by reference. Rules come only from the first
                        // table, so any summaries from later tables see the complete list.
                        // Summaries from a first table without ACR_Id see an empty list that stays
                        // empty.
                        apr.Rules = rules;
                        summaries.Add(apr);
                    }
                }
                // Cleared after the first table even if it had no rows or no ACR_Id column, so no
                // later table can ever add rules.
                first = false;
            }

            // For example, with tables T0 (ACR_Id, 2 rows), T1 (SLI_ACC_Id, 3 rows) and T2
            // (neither column), this returns 3 summaries that each point to the same 2-rule list.
            // If no table has SLI_ACC_Id, the result is an empty list.
            return summaries;
        }
    }
}
