/*
 * The using static import lets CorrectionLimitRowModel, a nested type of InvoiceCorrectionLimit,
 * be named without qualification, and the class pairs one such row with OFF_Id.
 */
using static Quavozo.K2.Server.Economy.Invoices.InvoiceCorrectionLimit;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCorrectionLimitDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public CorrectionLimitRowModel row { get; set; }
    }
}
