/*
 * OFF_Id plus an activeOnly flag, false unless assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceInterestRateSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
}
