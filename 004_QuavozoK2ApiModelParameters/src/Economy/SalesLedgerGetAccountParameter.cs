/*
 * Carries OFF_Id, REG_Id, a DateFrom–DateTo range and four flags, Invoices, Payments, CreditNotes
 * and ShowCustomerCurrency, each false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetAccountParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        /// <summary>
        /// DateFrom and DateTo are non-nullable, so an unset one reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool Invoices { get; set; }
        public bool Payments { get; set; }
        public bool CreditNotes { get; set; }
        public bool ShowCustomerCurrency { get; set; }
    }
}
