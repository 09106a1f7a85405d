/*
 * Holds OFF_Id and IRF_Id, each an Int32 that reads 0 if never set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceInactivateReminderFeeParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IRF_Id { get; set; }
    }
}
