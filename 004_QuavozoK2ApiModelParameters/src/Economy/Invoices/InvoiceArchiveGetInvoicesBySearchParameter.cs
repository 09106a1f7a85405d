/*
 * OFF_Id, IPT_Id and a DateFrom/DateTo pair; no check keeps DateFrom before DateTo, and unset
 * dates are DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceArchiveGetInvoicesBySearchParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 IPT_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
