/*
 * OFF_Id, USR_Id and an invoiceIds list; the list is not created here, so it is null unless
 * assigned, and nothing prevents duplicate ids in it.
 */
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceRecalculateInvoicesParameter
    {
        public Int32 OFF_Id { get; set; }

        public List<Int32> invoiceIds { get; set; }

        public Int32 USR_Id { get; set; }
    }
}
