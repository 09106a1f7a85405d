/*
 * Two-field holder for OFF_Id and SES_Id; neither is validated, so unset ids stay 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 SES_Id { get; set; }
    }
}
