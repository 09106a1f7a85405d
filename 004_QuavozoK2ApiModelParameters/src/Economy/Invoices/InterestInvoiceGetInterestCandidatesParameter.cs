/*
 * OFF_Id with an OnlyPaidInvoices flag, which is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceGetInterestCandidatesParameter
    {
        public Int32 OFF_Id { get; set; }

        public Boolean OnlyPaidInvoices { get; set; }
    }
}
