/*
 * OFF_Id, REG_Id, a WithDirectExpenseOnly flag and a date span; InvoiceFromDate is
 * Nullable<DateTime> and so may be null, whereas InvoiceUntilDate always holds a value.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorGetInvoiceCustomers3Parameter
    {
        public Int32 OFF_Id { get; set; }

        public Nullable<DateTime> InvoiceFromDate { get; set; }
        public DateTime InvoiceUntilDate { get; set; }
        public Int32 REG_Id { get; set; }
        public Boolean WithDirectExpenseOnly { get; set; }
    }
}
