/*
 * Bundles OFF_Id with IRF_Id; each is an Int32 auto-property defaulting to 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceDeleteReminderFeeParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 IRF_Id { get; set; }
    }
}
