/*
 * Wraps the stored procedures for customer payments and the sales ledger. Every call passes its
 * parameters as alternating name/value pairs in an object array to the inherited DatabaseAccess
 * helpers. The nested Transaction and TransactionItem types carry data into SaveTransaction.
 * SaveTransaction writes a ledger header through AddSalesLedgerTransaction, then writes each item,
 * then asks the database for the balance. All of these steps run inside one database transaction
 * that is committed only when every step succeeds. The remaining methods each map one call to one
 * procedure and return its bool, scalar or DataSet.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model;
using TransactionItemType = Quavozo.K2.Model.Economy.Payment.TransactionItem.TransactionItemType;

namespace Quavozo.K2.Server.Economy
{
    public class Payment : DatabaseAccess
    {
        /// <summary>
        /// Returns the bool from ExecuteNonQuery unchanged.
        /// </summary>
        public bool ResetCustomerOrderAllowed(int OFF_Id, int CUS_Id)
        {
            return this.ExecuteNonQuery("k2_pam_reset_customer_order_allowed",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// Carries a header and its items into SaveTransaction. SaveTransaction assigns SLT_Id, so
        /// callers do not set it.
        /// </summary>
        public class Transaction
        {
            public int SLT_Id { get; set; }

            // RegisterId to connect this transaction to a payment occasion with same register id
            public int? REG_Id { get; set; }

            public int USR_Id { get; set; }

            // Could differ from registration date
            public System.DateTime SLT_Date { get; set; }

            /// <summary>
            /// Only a getter is exposed. Callers fill the existing list through Items.Add, but the
            /// list itself can never be swapped for another.
            /// </summary>
            public List<TransactionItem> Items { get { return _items; } }

            private readonly List<TransactionItem> _items = new List<TransactionItem>();
        }

        /// <summary>
        /// The invariants below are checked only in the constructor. The public setters can later
        /// break them without any error.
        /// </summary>
        public class TransactionItem
        {
            public TransactionItem(TransactionItemType itemType, int? INH_Id, int POC_Id, int? BAA_Id, int? CUR_Id_Customer, decimal amount_standard,
                decimal? amount_customer, string comment)
            {
                this.ItemType = itemType;
                // INH_Id, BAA_Id and CUR_Id_Customer map zero to null before the checks run.
                // Passing 0 therefore counts as missing, so a Payment item built with BAA_Id 0
                // throws.
                this.INH_Id = INH_Id == 0 ? null : INH_Id;
                this.POC_Id = POC_Id;
                this.BAA_Id = BAA_Id == 0 ? null : BAA_Id;
                this.CUR_Id_Customer = CUR_Id_Customer == 0 ? null : CUR_Id_Customer;
                this.Amount_Standard = amount_standard;
                this.Amount_Customer = amount_customer;
                this.Comment = comment;

                // A Payment item must name a bank account. Every other item type must name an
                // invoice instead.
                if (this.ItemType == TransactionItemType.Payment)
                {
                    if (!this.BAA_Id.HasValue)
                        throw new System.ArgumentException(
                            "Bank account must be specified for items of type Payment");
                }
                else
                {
                    if (!this.INH_Id.HasValue)
                        throw new System.ArgumentException(
                            "Invoice id must be specified for items that are not of type Payment");
                }
            }

            public TransactionItemType ItemType { get; set; }
            public int? INH_Id { get; set; } // Not used for transactionItems of type Payment
            public int POC_Id { get; set; }
            public int? BAA_Id { get; set; } // Not used for transactionItems of type Invoice, Pickup or Freight
            public int? CUR_Id_Customer { get; set; }
            public decimal Amount_Standard { get; set; }
            public decimal? Amount_Customer { get; set; }
            public string Comment { get; set; }
        }
        /// <summary>
        /// Returns the new SLT_Id on success and 0 on any failure, after rolling back. A 0 from a
        /// failed header, a failed item, a nonzero balance or an exception all look the same to the
        /// caller. t.SLT_Id keeps whatever value AddSalesLedgerTransaction returned, even when this
        /// method then returns 0.
        /// </summary>
        public int SaveTransaction(int OFF_Id, Transaction t)
        {
            try
            {
                this.BeginTransaction();

                // Add and retrieve new sales ledger transaction
                t.SLT_Id = this.AddSalesLedgerTransaction(OFF_Id, t.REG_Id, t.SLT_Date);
                // A 0 id means the header could not be created, so no items are written.
                if (t.SLT_Id == 0)
                {
                    this.RollbackTransaction();
                    return 0;
                }

                // Add ledger transaction items
                foreach (TransactionItem item in t.Items)
                {
                    // The enum name is upper-cased, so TransactionItemType.Payment is sent as
                    // "PAYMENT". USR_Id comes from the transaction and is the same for every item.
                    // The first item that fails rolls back the header and all items written before
                    // it.
                    if (!this.ExecuteNonQuery("k2_pam_add_transaction_item_manual",
                        new object[] { "OFF_Id", OFF_Id, "SLT_Id", t.SLT_Id, "ItemType", item.ItemType.ToString().ToUpper(),
                        "BAA_Id", item.BAA_Id, "INH_Id", item.INH_Id, "POC_Id", item.POC_Id, "USR_Id", t.USR_Id,
                            "Amount_Standard", item.Amount_Standard, "Amount_Customer", item.Amount_Customer, "Comment", item.Comment}))
                    {
                        this.RollbackTransaction();
                        return 0;
                    }
                }

                // Verify sales ledger transaction
                decimal balance = (decimal)this.ExecuteScalar("k2_pam_verify_transaction_balance",
                    new object[] { "OFF_Id", OFF_Id, "SLT_Id", t.SLT_Id });
                // Only an exact zero passes. A balance of 0.01, for example, rolls back the whole
                // transaction.
                if (balance != 0.00M)
                {
                    this.RollbackTransaction();
                    return 0;
                }

                this.CommitTransaction();

                return t.SLT_Id;   
            }
            catch (System.Exception ex)
            {
                // This catch also covers exceptions from BeginTransaction or from the procedure
                // calls. The error is logged and swallowed, so callers only ever see 0.
                this.RollbackTransaction();

                Util.LogError(ex);
                return 0;
            }
        }
        public DataSet GetBankAccounts(int OFF_Id)
        {
            return this.ExecuteDataSet("k2_pam_get_bank_accounts",
                new object[] { "OFF_Id", OFF_Id });
        }
        /// <summary>
        /// The scalar goes through Util.CheckForNullDecimal rather than a direct cast.
        /// </summary>
        public decimal GetAcceptedPaymentDifference(int OFF_Id)
        {
            return Util.CheckForNullDecimal(
                this.ExecuteScalar("k2_pam_get_accepted_payment_difference",
                    new object[] { "OFF_Id", OFF_Id }));
        }

        public DataSet GetAdvancePayments(int OFF_Id, int CUS_Id)
        {
            return this.ExecuteDataSet("k2_pam_get_advance_payments",
                new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }
        
        /// <summary>
        /// Only the invoice number goes through NullIfZeroOrEmpty. The OCR number is sent as given,
        /// including the default empty string.
        /// </summary>
        public DataSet GetInvoice(int OFF_Id, int REG_Id, int INH_InvoiceNo = 0, string INH_OCRNumber = "")
        {
            return this.ExecuteDataSet("k2_pam_get_invoice",
               new object[] { "OFF_Id", OFF_Id, "REG_Id", REG_Id, "INH_InvoiceNo", this.NullIfZeroOrEmpty(INH_InvoiceNo), "INH_OCRNumber", INH_OCRNumber });
        }

        /// <summary>
        /// REG_Id and Amount are sent as given, null included. The invoice number and customer code
        /// go through NullIfZeroOrEmpty.
        /// </summary>
        public DataSet GetInvoicesForInvoice(int OFF_Id, int? REG_Id, int? INH_InvoiceNo, string CUS_CustomerCode, decimal? Amount)
        {
            return this.ExecuteDataSet("k2_pam_get_invoices_for_invoice",
               new object[] { "OFF_Id", OFF_Id, "REG_Id", REG_Id, "INH_InvoiceNo", this.NullIfZeroOrEmpty(INH_InvoiceNo), "CUS_CustomerCode", this.NullIfZeroOrEmpty(CUS_CustomerCode), "Amount", Amount});
        }

        /// <summary>
        /// Takes the same parameters as GetOrCreatePaymentOccasion but returns a single id. That id
        /// is read from the scalar through Util.CheckForNullInteger.
        /// </summary>
        public int CreatePaymentOccasion(int OFF_Id, int? POC_REG_Id, int POC_BAA_Id, System.DateTime POC_Date, string POC_Number, decimal POC_Total)
        {
            return Util.CheckForNullInteger(
                this.ExecuteScalar("k2_pam_create_payment_occasion",
                    new object[] { "OFF_Id", OFF_Id, "POC_REG_Id", POC_REG_Id, "POC_BAA_Id", POC_BAA_Id, "POC_Date", POC_Date, "POC_Number", POC_Number, "POC_Total", POC_Total }));
            
        }
        /// <summary>
        /// Returns the procedure's full DataSet instead of an id.
        /// </summary>
        public DataSet GetOrCreatePaymentOccasion(int OFF_Id, int? POC_REG_Id, int POC_BAA_Id, System.DateTime POC_Date, string POC_Number, decimal POC_Total)
        {
            return this.ExecuteDataSet("k2_pam_get_or_create_payment_occasion",
                new object[] { "OFF_Id", OFF_Id, "POC_REG_Id", POC_REG_Id, "POC_BAA_Id", POC_BAA_Id, "POC_Date", POC_Date, "POC_Number", POC_Number, "POC_Total", POC_Total });
        }
        /// <summary>
        /// Uses the same identifying fields as the two methods above, without number and total.
        /// </summary>
        public DataSet GetPaymentOccasion(int OFF_Id, int? POC_REG_Id, int POC_BAA_Id, System.DateTime POC_Date)
        {
            return this.ExecuteDataSet("k2_pam_get_payment_occasion",
                new object[] { "OFF_Id", OFF_Id, "POC_REG_Id", POC_REG_Id, "POC_BAA_Id", POC_BAA_Id, "POC_Date", POC_Date });
        }

        /// <summary>
        /// Amounts come in standard/customer pairs. CUR_Id and every customer amount go through
        /// NullIfZeroOrEmpty, while standard amounts and ExchangeLoss are sent as given.
        /// </summary>
        public bool ImportPayment(int OFF_Id,
                                    int INH_Id,
                                    int POC_Id,
                                    int ACC_Id_BankAccount,
                                    int CUR_Id,
                                    int SLT_Id,
                                    int USR_Id,
                                    decimal BankPayment,
                                    decimal BankPaymentCustomer,
                                    decimal UsedAdvance,
                                    decimal UsedAdvanceCustomer,
                                    decimal PaymentAmount,
                                    decimal PaymentAmountCustomer,
                                    decimal AdvanceAmount,
                                    decimal AdvanceAmountCustomer,
                                    decimal DepreciationAmount,
                                    decimal DepreciationAmountCustomer,
                                    decimal ExchangeLoss,
                                    string Comment)
        {
            return this.ExecuteNonQuery("k2_pam_import_payment",
                new object[] { "OFF_Id", OFF_Id, "INH_Id", INH_Id, "POC_Id", POC_Id, "ACC_Id_BankAccount", ACC_Id_BankAccount, "CUR_Id", NullIfZeroOrEmpty(CUR_Id), "SLT_Id", SLT_Id, "USR_Id", USR_Id, "BankPayment", BankPayment, "BankPaymentCustomer", NullIfZeroOrEmpty(BankPaymentCustomer), "UsedAdvance", UsedAdvance, "UsedAdvanceCustomer", NullIfZeroOrEmpty(UsedAdvanceCustomer), "PaymentAmount", PaymentAmount, "PaymentAmountCustomer", NullIfZeroOrEmpty(PaymentAmountCustomer), "AdvanceAmount", AdvanceAmount, "AdvanceAmountCustomer", NullIfZeroOrEmpty(AdvanceAmountCustomer), "DepreciationAmount", DepreciationAmount, "DepreciationAmountCustomer", NullIfZeroOrEmpty(DepreciationAmountCustomer), "ExchangeLoss", ExchangeLoss, "Comment", Comment });
        }

        public DataSet GetPaymentForOccasion(int OFF_Id, int POC_Id)
        {
            return this.ExecuteDataSet("k2_pam_get_payments_for_occasion",
                new object[] { "OFF_Id", OFF_Id, "POC_Id", POC_Id });
        }

        public DataSet GetPaymentForSalesLedgerTransaction(int OFF_Id, int SLT_Id)
        {
            return this.ExecuteDataSet("k2_pam_get_payments_for_sales_ledger_transaction",
                new object[] { "OFF_Id", OFF_Id, "SLT_Id", SLT_Id });
        }

        public DataSet GetPaymentsForInvoice(int OFF_Id, int INH_Id)
        {
            return this.ExecuteDataSet("k2_pam_get_payments_for_invoice",
                new object[] { "OFF_Id", OFF_Id, "INH_Id", INH_Id });
        }

        /// <summary>
        /// The scalar result goes through Util.CheckForNullInteger.
        /// </summary>
        public int GetAccountId(int OFF_Id, string account)
        {
            return Util.CheckForNullInteger(
                this.ExecuteScalar("k2_pam_get_account_id",
                    new object[] { "OFF_Id", OFF_Id, "Account", account }));
        }

        // Add a new sales ledger transaction
        public int AddSalesLedgerTransaction(int OFF_Id, int? REG_Id, System.DateTime SLT_Date)
        {
            // SaveTransaction calls this inside its open database transaction and treats a 0
            // result as failure. REG_Id goes through NullIfZeroOrEmpty.
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_pam_add_sales_ledger_transaction",
                new object[] { "OFF_Id", OFF_Id, "REG_Id", this.NullIfZeroOrEmpty(REG_Id), "SLT_Date", SLT_Date }));
        }

        /// <summary>
        /// USR_Id is passed to the procedure along with the ids.
        /// </summary>
        public bool DeleteSalesLedgerTransaction(int OFF_Id, int SLT_Id, int USR_Id)
        {
            return this.ExecuteNonQuery("k2_pam_delete_sales_ledger_transaction",
                new object[] { "OFF_Id", OFF_Id, "SLT_Id", SLT_Id, "USR_Id", USR_Id });
        }
    }
}
