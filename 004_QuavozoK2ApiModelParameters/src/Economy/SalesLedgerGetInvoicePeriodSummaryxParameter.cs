/*
 * Has the members of SalesLedgerGetInvoicePeriodSummaryParameter plus DateFrom and DateTo, which
 * read DateTime.MinValue if unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetInvoicePeriodSummaryxParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
