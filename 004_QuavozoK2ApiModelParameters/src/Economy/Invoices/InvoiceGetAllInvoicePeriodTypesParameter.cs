/*
 * Single Int32 OFF_Id with public get and set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceGetAllInvoicePeriodTypesParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
