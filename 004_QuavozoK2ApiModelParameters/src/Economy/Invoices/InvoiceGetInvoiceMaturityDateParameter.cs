/*
 * OFF_Id and INH_Id only; the set-maturity request adds a date.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetInvoiceMaturityDateParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INH_Id { get; set; }
    }
}
