/*
 * Only OFF_Id is held; it reads 0 until assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceNumberSeriesGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
