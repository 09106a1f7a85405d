/*
 * OFF_Id and INP_Id, plain settable Int32 values.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckOpenPeriodParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }
    }
}
