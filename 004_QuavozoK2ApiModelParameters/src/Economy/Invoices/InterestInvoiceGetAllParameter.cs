/*
 * OFF_Id plus an ActiveOnly switch; a new instance has ActiveOnly false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceGetAllParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean ActiveOnly { get; set; }
    }
}
