/*
 * Pairs OFF_Id with INH_Id without any validation.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetInvoiceHeaderDataParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INH_Id { get; set; }
    }
}
