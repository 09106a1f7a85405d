/*
 * OFF_Id with INH_Id, whereas the other later-periods request takes INP_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceCheckExistsLaterPeriodsForInvoiceParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 INH_Id { get; set; }
    }
}
