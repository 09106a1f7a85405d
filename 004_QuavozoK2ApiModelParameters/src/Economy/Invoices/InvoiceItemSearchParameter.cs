/*
 * OFF_Id with an activeOnly flag that defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceItemSearchParameter
    {
        public Int32 OFF_Id { get; set; }

        public Boolean activeOnly { get; set; }
    }
}
