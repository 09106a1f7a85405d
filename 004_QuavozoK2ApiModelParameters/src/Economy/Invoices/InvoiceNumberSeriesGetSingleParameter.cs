/*
 * OFF_Id and INS_Id as two Int32 auto-properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INS_Id { get; set; }
    }
}
