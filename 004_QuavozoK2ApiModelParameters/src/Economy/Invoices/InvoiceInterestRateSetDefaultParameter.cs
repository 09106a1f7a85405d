/*
 * OFF_Id and IIR_Id, both Int32 with no checks.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIR_Id { get; set; }
    }
}
