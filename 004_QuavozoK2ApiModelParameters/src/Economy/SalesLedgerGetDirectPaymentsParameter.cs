/*
 * Carries OFF_Id, REG_Id, a DateFrom–DateTo range and a ShowCustomerCurrency flag; an unset date
 * reads DateTime.MinValue, not null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetDirectPaymentsParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
