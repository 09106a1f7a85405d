/*
 * Plain property bags for accounting requests, with no logic of their own; each class carries an
 * int OFF_Id beside the other ids its call needs.
 */
using Quavozo.K2.Model.Accounting;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Accounting
{
    public class AccountingDeleteInvoicePeriodAccountingDataParameter
    {
        public int OFF_Id { get; set; }
        public int INP_Id { get; set; }
    }

    public class AccountingGetInvoicesParameter
    {
        public int OFF_Id { get; set; }
        public int INP_Id { get; set; }
    }

    public class AccountingGetInvoiceAccountingUnitsParameter
    {
        public int OFF_Id { get; set; }
        public int INH_Id { get; set; }
    }

    public class AccountingSaveTransactionParameter
    {
        public int OFF_Id { get; set; }
        public int SLT_SLB_Id { get; set; }
        /// <summary>
        /// Nullable, unlike the other ids here, so an omitted value stays null rather than 0.
        /// </summary>
        public int? SLT_REG_Id { get; set; }
        public DateTime SLT_Date { get; set; }
        public List<TransactionItem> transactionItems { get; set; }
    }
}
