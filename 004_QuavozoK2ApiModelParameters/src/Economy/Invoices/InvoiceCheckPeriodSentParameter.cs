/*
 * Pairs OFF_Id with INP_Id; neither is range-checked.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckPeriodSentParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }
    }
}
