/*
 * Pairs OFF_Id with IIR_Id, both Int32 and 0 if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 IIR_Id { get; set; }
    }
}
