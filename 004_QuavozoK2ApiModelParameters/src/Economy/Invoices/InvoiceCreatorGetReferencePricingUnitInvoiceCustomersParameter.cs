/*
 * OFF_Id, RPT_Id, REG_Id and a span whose start fromDate is nullable and whose end UntilDate is
 * not, so only the start may be null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorGetReferencePricingUnitInvoiceCustomersParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 RPT_Id { get; set; }
        public Nullable<DateTime> fromDate { get; set; }

        public DateTime UntilDate { get; set; }
        public Int32 REG_Id { get; set; }
    }
}
