/*
 * Same two ids as the kickback-periods request: OFF_Id and REG_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCreatorGetOpenInvoicePeriodParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 REG_Id { get; set; }
    }
}
