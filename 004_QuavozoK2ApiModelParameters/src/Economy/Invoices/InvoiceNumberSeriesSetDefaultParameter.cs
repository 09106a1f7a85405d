/*
 * Holds OFF_Id and INS_Id with no validation.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INS_Id { get; set; }
    }
}
