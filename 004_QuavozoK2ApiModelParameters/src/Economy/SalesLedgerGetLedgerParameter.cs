/*
 * Has the same eight members, with the same names and types, as SalesLedgerGetAccountParameter:
 * OFF_Id, REG_Id, a DateFrom–DateTo range and the Invoices, Payments, CreditNotes and
 * ShowCustomerCurrency flags.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetLedgerParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool Invoices { get; set; }
        public bool Payments { get; set; }
        public bool CreditNotes { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
