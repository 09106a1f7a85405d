/*
 * Holds the inputs for payment handling: invoice lookups, payment occasions, importing a payment
 * and sales-ledger transactions. Each class is bare auto-properties and every one carries OFF_Id.
 * Values that may be absent are declared int? or decimal?, so null means not given. Plain int,
 * decimal and DateTime fields read 0 or DateTime.MinValue when omitted.
 */
using System;
using Quavozo.K2.Model;
using Quavozo.K2.Server;
using Quavozo.K2.Server.Economy;
using static Quavozo.K2.Server.Economy.Payment;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    #region "New Payment functions"

    public class PaymentResetCustomerOrderAllowedParameter
    {
        public int OFF_Id {get;set;} 
        public int CUS_Id {get;set;}
    }

    public class PaymentSaveTransactionParameter
    {
        public int OFF_Id {get;set;} 
        public Transaction t {get;set;}
    }

    public class PaymentGetBankAccountsParameter
    {
        public int OFF_Id {get;set;} 
    }

    public class PaymentGetAcceptedPaymentDifferenceParameter
    {
        public int OFF_Id {get;set;} 
    }

    public class PaymentGetAdvancePaymentsParameter
    {
        public int OFF_Id {get;set;} 
        public int CUS_Id {get;set;}
    }

    /// <summary>
    /// REG_Id and INH_InvoiceNo are non-nullable here, unlike in
    /// PaymentGetInvoicesForInvoiceParameter, so an omitted one reads 0. An omitted INH_OCRNumber
    /// reads null.
    /// </summary>
    public class PaymentGetInvoiceParameter
    {
        public int OFF_Id {get;set;} 
        public int REG_Id {get;set;}
        public int INH_InvoiceNo {get;set;}
        public string INH_OCRNumber {get;set;}
    }

    /// <summary>
    /// Every filter is nullable, so a caller can leave any of them null to mean not given, which 0
    /// could not express.
    /// </summary>
    public class PaymentGetInvoicesForInvoiceParameter
    {
        public int OFF_Id {get;set;} 
        public int? REG_Id {get;set;}
        public int? INH_InvoiceNo {get;set;}
        public string CUS_CustomerCode {get;set;}
        public decimal? Amount {get;set;}
    }

    /// <summary>
    /// Has the same fields as PaymentGetOrCreatePaymentOccasionParameter. POC_REG_Id may be null,
    /// while POC_BAA_Id and POC_Date always hold a value.
    /// </summary>
    public class PaymentCreatePaymentOccasionParameter
    {
        public int OFF_Id {get;set;} 
        public int? POC_REG_Id {get;set;}
        public int POC_BAA_Id {get;set;}
        public DateTime POC_Date {get;set;}
        public string POC_Number {get;set;}
        public decimal POC_Total {get;set;}
    }

    public class PaymentGetOrCreatePaymentOccasionParameter
    {
        public int OFF_Id {get;set;} 
        public int? POC_REG_Id {get;set;}
        public int POC_BAA_Id {get;set;}
        public DateTime POC_Date {get;set;}
        public string POC_Number {get;set;}
        public decimal POC_Total {get;set;}
    }

    /// <summary>
    /// Drops POC_Number and POC_Total from the create shapes, leaving POC_REG_Id, POC_BAA_Id and
    /// POC_Date.
    /// </summary>
    public class PaymentGetPaymentOccasionParameter
    {
        public int OFF_Id {get;set;} 
        public int? POC_REG_Id {get;set;}
        public int POC_BAA_Id {get;set;}
        public DateTime POC_Date {get;set;}
    }

    /// <summary>
    /// Amounts mostly come in pairs, a plain value and a Customer twin, e.g. BankPayment and
    /// BankPaymentCustomer; ExchangeLoss has no twin. All amounts are non-nullable decimal, so an
    /// omitted one reads 0 rather than null.
    /// </summary>
    public class PaymentImportPaymentParameter
    {
        public int OFF_Id {get;set;}
        public int INH_Id {get;set;}
        public int POC_Id {get;set;}
        public int ACC_Id_BankAccount {get;set;}
        public int CUR_Id {get;set;}
        public int SLT_Id {get;set;}
        public int USR_Id {get;set;}
        public decimal BankPayment {get;set;}
        public decimal BankPaymentCustomer {get;set;}
        public decimal UsedAdvance {get;set;}
        public decimal UsedAdvanceCustomer {get;set;}
        public decimal PaymentAmount {get;set;}
        public decimal PaymentAmountCustomer {get;set;}
        public decimal AdvanceAmount {get;set;}
        public decimal AdvanceAmountCustomer {get;set;}
        public decimal DepreciationAmount {get;set;}
        public decimal DepreciationAmountCustomer {get;set;}
        public decimal ExchangeLoss {get;set;}
        public string Comment {get;set;}
    }

    public class PaymentGetPaymentForOccasionParameter
    {
        public int OFF_Id {get;set;} 
        public int POC_Id {get;set;}
    }

    public class PaymentGetPaymentForSalesLedgerTransactionParameter
    {
        public int OFF_Id {get;set;} 
        public int SLT_Id {get;set;}
    }

    public class PaymentGetPaymentsForInvoiceParameter
    {
        public int OFF_Id {get;set;} 
        public int INH_Id {get;set;}
    }

    public class PaymentGetAccountIdParameter
    {
        public int OFF_Id {get;set;} 
        public string account {get;set;}
    }

    /// <summary>
    /// REG_Id is nullable while SLT_Date is not, so only the id can be left unset.
    /// </summary>
    public class PaymentAddSalesLedgerTransactionParameter
    {
        public int OFF_Id {get;set;} 
        public int? REG_Id {get;set;}
        public DateTime SLT_Date {get;set;}
    }

    /// <summary>
    /// USR_Id travels with SLT_Id; an omitted user reads 0.
    /// </summary>
    public class PaymentDeleteSalesLedgerTransactionParameter
    {
        public int OFF_Id {get;set;} 
        public int SLT_Id {get;set;}
        public int USR_Id {get;set;}
    }

    #endregion
}
