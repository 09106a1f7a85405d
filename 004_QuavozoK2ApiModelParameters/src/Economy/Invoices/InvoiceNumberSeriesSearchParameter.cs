/*
 * OFF_Id plus an activeOnly flag that is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
}
