/*
 * Pairs OFF_Id with IRF_Id as Int32 auto-properties without validation.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceMarkInvoiceAsNoReminderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IRF_Id { get; set; }
    }
}
