/*
 * OFF_Id and INI_Id as two Int32 auto-properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceItemGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INI_Id { get; set; }
    }
}
