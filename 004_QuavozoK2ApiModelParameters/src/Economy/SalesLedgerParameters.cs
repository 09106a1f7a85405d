using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetRegionsParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Period lookups are per region, so REG_Id is required alongside the office.
    /// </summary>
    public class SalesLedgerGetInvoicePeriodsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }

    public class SalesLedgerGetPaymentOccasionsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }

    public class SalesLedgerGetSupplierBillPeriodsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }

    /// <summary>
    /// DateFrom and DateTo bound the range, and the three flags pick which kinds of transactions
    /// are included.
    /// </summary>
    public class SalesLedgerGetTransactionsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Boolean Invoices { get; set; }
        public Boolean Payments { get; set; }
        public Boolean CreditNotes { get; set; }
        /// <summary>
        /// Chooses whether amounts are shown in the customer's currency.
        /// </summary>
        public Boolean ShowCustomerCurrency { get; set; }

    }
}
