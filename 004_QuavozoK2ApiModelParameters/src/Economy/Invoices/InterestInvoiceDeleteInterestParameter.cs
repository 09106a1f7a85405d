/*
 * Pairs OFF_Id with IIN_Id; both default to 0 when not assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceDeleteInterestParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIN_Id { get; set; }
    }
}
