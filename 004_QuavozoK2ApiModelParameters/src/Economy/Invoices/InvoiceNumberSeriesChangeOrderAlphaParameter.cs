/*
 * OFF_Id and a falling flag, false by default.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }
}
