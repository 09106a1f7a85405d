/*
 * Holds OFF_Id and INH_Id, both Int32 defaulting to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckInvoiceSentParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INH_Id { get; set; }
    }
}
