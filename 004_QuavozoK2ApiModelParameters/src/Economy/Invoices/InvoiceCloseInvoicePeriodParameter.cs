/*
 * Like the after-accounting close request but with an added ASC_Id; all four ids are Int32 and
 * read 0 when unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCloseInvoicePeriodParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }

        public Int32 ASC_Id { get; set; }

        public Int32 USR_Id { get; set; }
    }
}
