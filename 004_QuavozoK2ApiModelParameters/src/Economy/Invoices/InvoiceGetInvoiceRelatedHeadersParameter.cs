/*
 * OFF_Id with INH_Id, both Int32 auto-properties defaulting to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetInvoiceRelatedHeadersParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INH_Id { get; set; }
    }
}
