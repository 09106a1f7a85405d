/*
 * OFF_Id, INP_Id and USR_Id together; any id left unset reaches the receiver as 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckPeriodCorrectionLimitParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }

        public Int32 USR_Id { get; set; }
    }
}
