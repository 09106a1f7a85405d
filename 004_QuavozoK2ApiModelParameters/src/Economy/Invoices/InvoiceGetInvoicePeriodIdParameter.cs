/*
 * Holds OFF_Id and INH_Id as settable Int32 values.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetInvoicePeriodIdParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INH_Id { get; set; }
    }
}
