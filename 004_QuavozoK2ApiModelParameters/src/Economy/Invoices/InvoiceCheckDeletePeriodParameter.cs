/*
 * OFF_Id and INP_Id, each 0 until assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckDeletePeriodParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }
    }
}
