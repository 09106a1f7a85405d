/*
 * Holds OFF_Id and IIR_Id as plain settable values.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIR_Id { get; set; }
    }
}
