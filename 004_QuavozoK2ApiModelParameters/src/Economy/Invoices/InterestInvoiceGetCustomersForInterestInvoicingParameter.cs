/*
 * Gathers OFF_Id, UntilDate, MinimumTotalInterestValue and REG_Id with no checks; left unset,
 * UntilDate is DateTime.MinValue and the rest are 0.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceGetCustomersForInterestInvoicingParameter
    {
        public Int32 OFF_Id { get; set; }

        public DateTime UntilDate { get; set; }

        public Decimal MinimumTotalInterestValue { get; set; }

        public Int32 REG_Id { get; set; }
    }
}
