/*
 * Pairs OFF_Id with INI_Id, both plain Int32 values.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceItemCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INI_Id { get; set; }
    }
}
