/*
 * OFF_Id and INS_Id as plain settable Int32 values.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INS_Id { get; set; }
    }
}
