/*
 * OFF_Id together with INP_Id, both Int32 and 0 by default.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceArchiveGetInvoicesByPeriodParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }
    }
}
