/*
 * OFF_Id, INS_Id and an Up flag, with no checks on any of them.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INS_Id { get; set; }
        public Boolean Up { get; set; }
    }
}
