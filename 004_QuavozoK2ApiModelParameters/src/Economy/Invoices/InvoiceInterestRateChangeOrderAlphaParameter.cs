/*
 * OFF_Id and a falling flag, false when not set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }
}
