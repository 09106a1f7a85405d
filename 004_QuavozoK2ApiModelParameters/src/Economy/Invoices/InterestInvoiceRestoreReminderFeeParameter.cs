/*
 * OFF_Id and IRF_Id with public getters and setters and no checks.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceRestoreReminderFeeParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IRF_Id { get; set; }
    }
}
