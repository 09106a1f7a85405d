/*
 * Carries OFF_Id, REG_Id and a single DateTo with no DateFrom, plus the ShowCustomerCurrency and
 * ExpiredOnly flags, both false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetOpenInvoiceSnapShotParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateTo { get; set; }
        public bool ShowCustomerCurrency { get; set; }
        public bool ExpiredOnly { get; set; }
    }
}
