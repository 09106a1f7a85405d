/*
 * OFF_Id, INP_Id and USR_Id as three Int32 properties, each 0 if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceOpenInvoicePeriodParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }

        public Int32 USR_Id { get; set; }
    }
}
