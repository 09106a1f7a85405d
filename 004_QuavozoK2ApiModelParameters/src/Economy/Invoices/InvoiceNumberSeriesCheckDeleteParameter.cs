/*
 * Pairs OFF_Id with INS_Id, each 0 unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INS_Id { get; set; }
    }
}
