/*
 * Holds OFF_Id and INH_Id, each 0 until assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceDeleteInvoiceParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INH_Id { get; set; }
    }
}
