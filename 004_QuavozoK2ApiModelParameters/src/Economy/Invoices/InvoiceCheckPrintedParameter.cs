/*
 * Carries both an INP_Id and an INH_Id beside OFF_Id, all Int32 and 0 by default.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckPrintedParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INP_Id { get; set; }

        public Int32 INH_Id { get; set; }
    }
}
