/*
 * OFF_Id and INP_Id, both Int32 and 0 unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetInvoiceListWithAccountsParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INP_Id { get; set; }
    }
}
