/*
 * Same shape as the delete request: OFF_Id plus a CorrectionLimitRowModel row, reached through the
 * using static import of InvoiceCorrectionLimit.
 */
using static Quavozo.K2.Server.Economy.Invoices.InvoiceCorrectionLimit;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCorrectionLimitSaveParameter
    {
        public Int32 OFF_Id { get; set; }

        public CorrectionLimitRowModel row { get; set; }
    }
}
