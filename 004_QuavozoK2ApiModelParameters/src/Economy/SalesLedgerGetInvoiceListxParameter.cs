/*
 * Has the members of SalesLedgerGetInvoiceListParameter plus a DateFrom–DateTo range, whose unset
 * ends read DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetInvoiceListxParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
