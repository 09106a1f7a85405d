/*
 * Only OFF_Id, an Int32 that reads 0 until set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceArchiveGetAllClosedInvoicePeriodsParameter
    {
        public Int32 OFF_Id { get; set; }
    }
}
