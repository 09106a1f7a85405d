/*
 * Holds just OFF_Id as a settable Int32 defaulting to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceArchiveGetAllInvoicePeriodTypesParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
