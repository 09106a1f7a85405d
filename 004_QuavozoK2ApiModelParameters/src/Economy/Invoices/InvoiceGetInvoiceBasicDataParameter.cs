/*
 * OFF_Id and INH_Id as plain Int32 auto-properties, 0 by default.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetInvoiceBasicDataParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INH_Id { get; set; }
    }
}
