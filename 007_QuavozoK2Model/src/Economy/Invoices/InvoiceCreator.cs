/*
 * Settings bag for invoice creation, held as public fields with no validation. Only FromDate may
 * be null; unset DateTime fields hold DateTime.MinValue, the numbers 0, InvoiceText null and
 * DirectInvoiceOnly false.
 */
using System;

namespace Quavozo.K2.Model.Economy.Invoices
{
    public class InvoiceCreator
    {
        public class CreateInvoiceSettings
        {
            public DateTime? FromDate;
            public DateTime InvoiceDate;
            public DateTime UntilDate;
            public DateTime ValueDate;
            public DateTime AccountingDate;
            public int USR_Id;
            public int REG_Id;
            public string InvoiceText;
            public bool DirectInvoiceOnly;
            public decimal MinimumAmount;
            public int ApplyFee;
        }
    }
}
