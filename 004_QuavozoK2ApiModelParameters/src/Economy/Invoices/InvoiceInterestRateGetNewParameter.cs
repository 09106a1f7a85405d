/*
 * Only OFF_Id, an Int32 defaulting to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
