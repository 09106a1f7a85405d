/*
 * Combines OFF_Id, REG_Id, a SearchMode of the nested type Invoice.SearchModes, a String
 * SearchKey, a DateFrom/DateTo span and the OpenOnly and UnpaidOnly flags. SearchKey is null when
 * unset, and nothing here keeps DateFrom before DateTo.
 */
using Quavozo.K2.Model.Economy.Invoices;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceSearchInvoicesParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 REG_Id { get; set; }
        public Invoice.SearchModes SearchMode { get; set; }
        public String SearchKey { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Boolean OpenOnly { get; set; }
        public Boolean UnpaidOnly { get; set; }
    }
}
