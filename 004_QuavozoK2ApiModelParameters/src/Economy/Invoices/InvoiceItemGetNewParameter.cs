/*
 * Holds only OFF_Id as a settable Int32.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceItemGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
